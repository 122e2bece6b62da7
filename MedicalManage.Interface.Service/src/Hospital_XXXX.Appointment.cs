/*
 * Wraps one hospital's appointment, registration, cancellation and pay-query operations as thin
 * pass-throughs to the his object. Each method logs a start line and its input, builds a default
 * output, replaces it with the result of one his call, logs the output and an end line, and
 * returns it. When the his call throws, the exception is only logged and the caller gets the
 * default output rather than an error. CancelOrder alone adds baseService calls before and after
 * its his call. Every log line joins the log type, Address, a method tag and a message with "$".
 */
using MedicalManage.Common;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.BLL.Service;
using MedicalManage.Interface.IService;
using MedicalManage.Interface.IService.Base;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Query.Terminal.Pay;
using MedicalManage.Interface.Query.Terminal.Reg;
using MedicalManage.Interface.Service.Base;
using MedicalManage.Service.His.XXXX;
using System;

namespace MedicalManage.Interface.Service
{
    public partial class Hospital_XXXX : Hospital, IHospital_XXXX
    {
        /// <summary>
        /// 查询预约时间段列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryPreRegDoctorListOut> QueryPreRegDoctorList(QueryPreRegDoctorListIn input)
        {
            // The start, input, output and end lines here carry the QueryRegRecordList tag and the
            // error line carries QueryToRegDoctorList, so a log search for this method must use
            // those tags, not its own name.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryRegRecordList$查询预约时间段列表 start");
            // input.ToString() runs before the try, so a null input throws to the caller instead
            // of being logged and answered with the default output; the same holds in every method
            // below.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryRegRecordList$查询预约时间段列表 输入参数 ：" + input.ToString());

            // This freshly built list is what the caller receives if his.QueryPreRegDoctorList
            // throws, so a failed query is visible only in the error log, not in the returned
            // object.
            BaseList<QueryPreRegDoctorListOut> output = new BaseList<QueryPreRegDoctorListOut>();
            try
            {
                output = his.QueryPreRegDoctorList(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegDoctorList$Exception： ", ex);
            }

            // output.ToString() sits outside the try: if his returned null, this line throws out
            // of the method after the call itself succeeded.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryRegRecordList$查询预约时间段列表 输出参数 ：" + output.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryRegRecordList$查询预约时间段列表 end");
            return output;
        }

        /// <summary>
        /// 预约挂号查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryPreRegRecordOut> QueryPreRegRecord(QueryPreRegRecordIn input)
        {
            // Log entries use the same tags as QueryPreRegDoctorList: QueryRegRecordList for
            // start, input, output and end, and QueryToRegDoctorList for the error line.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryRegRecordList$预约挂号查询 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryRegRecordList$预约挂号查询 输入参数 ：" + input.ToString());

            BaseList<QueryPreRegRecordOut> output = new BaseList<QueryPreRegRecordOut>();
            try
            {
                // On an exception the list built above is returned unchanged, so callers cannot
                // tell a failed lookup from the default result except through the log.
                output = his.QueryPreRegRecord(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegDoctorList$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryRegRecordList$预约挂号查询 输出参数 ：" + output.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryRegRecordList$预约挂号查询 end");
            return output;
        }

        /// <summary>
        /// 预约登记
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public DoPreRegOut DoPreReg(DoPreRegIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPreReg$预约挂号 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPreReg$预约挂号 输入参数 ：" + input.ToString());

            DoPreRegOut output = new DoPreRegOut();
            try
            {
                // If this throws, the default DoPreRegOut is returned; unlike CancelOrder, no
                // Result or Message is set here to mark the failure.
                output = his.DoPreReg(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$DoPreReg$Exception： ", ex);
            }

            // This output line is tagged DoPreRegt while the other lines of the method use
            // DoPreReg, so a search for one tag misses the other.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPreRegt$预约挂号 输出参数 ：" + output.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPreReg$预约挂号 end");
            return output;
        }

        /// <summary>
        /// 预约登记取号
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public PayPreRegOut PayPreReg(PayPreRegIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$PayPreReg$预约挂号取号 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$PayPreReg$预约挂号取号 输入参数 ：" + input.ToString());
            PayPreRegOut output = new PayPreRegOut();
            try
            {
                // This entry is written before his.PayPreReg is called, so it appears in the log
                // even when that call throws or reports failure.
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$PayPreReg$挂号 记录取号 成功" );
                output = his.PayPreReg(input);
                // Success only decides whether the next log line is written; the output is
                // returned as received either way.
                if (output.Success)
                {
		            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$PayPreReg$挂号 更新取号 成功" );
                }
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$PayPreReg$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$PayPreReg$预约挂号取号 输出参数 ：" + output.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$PayPreReg$预约挂号取号 end");
            return output;
        }

        /// <summary>
        /// 退号
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase CancelOrder(CancelOrderIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$CancelOrder$预约挂号取消 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$CancelOrder$预约挂号取消 输入参数 ：" + input.ToString());
            ResultBase output = new ResultBase();
            try
            {
                // StartCanCelReg is called first with the order's RegFlow, terminal and patient
                // fields and the fixed string arguments; his.CancelOrder follows, then
                // EndCancelReg with the same RegFlow.
                baseService.StartCanCelReg(input.RegFlow, input.TerminalCode, input.TerminalCode, input.PatientName, input.PatientIDCardNo,
                input.CardNO, input.CardTypeID, input.PatientID, "", "", "", "", "0", input.Date, "2", "");
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$CancelOrder$挂号 记录取号 成功" );
                // If StartCanCelReg throws, this call is never made and the catch answers "-2",
                // so the patient's order stays as it was in the hospital system.
                output = his.CancelOrder(input);
                // EndCancelReg runs whenever his.CancelOrder returns without throwing, whatever
                // Result it reports, and is skipped only when an earlier step throws. If it throws
                // itself, output already holds the his result, which the catch below keeps when
                // its Result is not empty.
                baseService.EndCancelReg(input.RegFlow, "", "");
		        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$CancelOrder$挂号 更新取号 成功" );
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$CancelOrder$Exception： ", ex);
                // Only an empty Result is overwritten. A throw from EndCancelReg after
                // his.CancelOrder returned a non-empty Result keeps that Result and Message; this
                // is the only method here that marks a failure inside the returned object.
                if (string.IsNullOrEmpty(output.Result))
                {
                    output.Result = "-2";
                    output.Message = "退号异常";
                }
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$CancelOrder$预约挂号取消 输出参数 ：" + output.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$CancelOrder$预约挂号取消 end");
            return output;
        }

        /// <summary>
        /// 黑名单查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase GetHMD(GetHMDIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetHMD$黑名单查询 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetHMD$黑名单查询 输入参数 ：" + input.ToString());
            ResultBase output = new ResultBase();
            try
            {
                // A throw leaves the freshly built ResultBase as the answer, with no Result or
                // Message set here to tell the caller the lookup failed.
                output = his.GetHMD(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetHMD$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetHMD$黑名单查询 输出参数 ：" + output.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetHMD$黑名单查询 end");
            return output;
        }

        /// <summary>
        /// 锁号
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public LockOrderOut LockOrder(LockOrderIn input)
        {
            // LockOrder, UnlockOrder and RegSign log at Debug level and never log their input;
            // only the exception entry is written at Error level.
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$LockOrder start");
            LockOrderOut output = new LockOrderOut();
            try
            {
                output = his.LockOrder(input);
                // This line follows the his call, so it records only that no exception was thrown,
                // not what the returned LockOrderOut reports.
                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$LockOrder 成功");
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$LockOrder$Exception： ", ex);
            }
            // Concatenating output with + calls its ToString, and a null output becomes an empty
            // string, so unlike the Info lines above this cannot throw on a null result.
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$LockOrder 输出参数 ：" + output);
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$LockOrder end");
            return output;
        }

        /// <summary>
        /// 释放锁号
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public UnlockOrderOut UnlockOrder(UnlockOrderIn input)
        {
            // Every log line of this method uses the tag UnlockOrderIn, the input type's name,
            // rather than UnlockOrder.
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$UnlockOrderIn start");
            UnlockOrderOut output = new UnlockOrderOut();
            try
            {
                output = his.UnlockOrder(input);
                // As in LockOrder, this marks only that his.UnlockOrder returned without throwing;
                // the returned UnlockOrderOut still carries the actual outcome.
                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$UnlockOrderIn 成功");
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$UnlockOrderIn$Exception： ", ex);
            }
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$UnlockOrderIn 输出参数 ：" + output);
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$UnlockOrderIn end");
            return output;
        }

        /// <summary>
        /// 签到
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public RegSignOut RegSign(RegSignIn input)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$RegSign start");
            RegSignOut output = new RegSignOut();
            try
            {
                // On an exception the default RegSignOut is returned and the failure shows only in
                // the Error log entry.
                output = his.RegSign(input);
                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$RegSign 成功");
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$RegSign$Exception： ", ex);
            }
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$RegSign 输出参数 ：" + output);
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$RegSign end");
            return output;
        }

        /// <summary>
        /// 核酸预约
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase HSYY(HSYYIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HSYY$核酸预约 start");
            // Only input.TerminalCode is logged, not the whole HSYYIn; a null input still throws
            // here before the try.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HSYY$核酸预约 输入参数 ：" + input.TerminalCode);
            ResultBase output = new ResultBase();
            try
            {
                // If his.HSYY throws, the freshly built ResultBase is returned with no failure
                // code set here.
                output = his.HSYY(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$HSYY$Exception： ", ex);
            }

            // output is concatenated rather than passed through ToString(), so a null result is
            // logged as an empty string without throwing.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HSYY$核酸预约 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HSYY$核酸预约 end");
            return output;
        }

        /// <summary>
        /// 查询待缴费挂号列表  
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryToPayRegInfoOut> QueryToPayRegInfoList(QueryToPayRegInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRegInfoList$查询待缴费挂号列表 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRegInfoList$查询待缴费挂号列表 输入参数 ：" + input.ToString());

            BaseList<QueryToPayRegInfoOut> output = new BaseList<QueryToPayRegInfoOut>();
            try
            {
                // The his method names differ from this class's method names: QueryToPayRegList
                // here, QueryToPayList and QueryToPayDetail in the next two methods.
                output = his.QueryToPayRegList(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRegInfoList$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRegInfoList$查询待缴费挂号列表 输出参数 ：" + output.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRegInfoList$查询待缴费挂号列表 end");
            return output;
        }

        /// <summary>
        /// 查询待缴费处方列表 
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryToPayRecipeInfoOut> QueryToPayRecipeInfoList(QueryToPayRecipeInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeInfoList$查询待缴费处方列表 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeInfoList$查询待缴费处方列表 输入参数 ：" + input.ToString());

            BaseList<QueryToPayRecipeInfoOut> output = new BaseList<QueryToPayRecipeInfoOut>();
            try
            {
                // As in the other list queries, a throw leaves the default list as the result,
                // with the exception recorded only in the error log.
                output = his.QueryToPayList(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeInfoList$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeInfoList$查询待缴费处方列表 输出参数 ：" + output.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeInfoList$查询待缴费处方列表 end");
            return output;
        }

        /// <summary>
        /// 查询待缴费处方明细列表 
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryToPayRecipeDetailInfoOut> QueryToPayRecipeDetailInfoList(QueryToPayRecipeDetailInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeDetailInfoList$查询待缴费处方明细列表 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeDetailInfoList$查询待缴费处方明细列表 输入参数 ：" + input.ToString());

            BaseList<QueryToPayRecipeDetailInfoOut> output = new BaseList<QueryToPayRecipeDetailInfoOut>();
            try
            {
                // The detail query returns a list of QueryToPayRecipeDetailInfoOut;
                // QueryToPayRecipeDetailInfoSI_List below returns the same type from the same
                // input type.
                output = his.QueryToPayDetail(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeDetailInfoList$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeDetailInfoList$查询待缴费处方明细列表 输出参数 ：" + output.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeDetailInfoList$查询待缴费处方明细列表 end");
            return output;
        }

        /// <summary>
        /// 查询就诊对应的明细记录（医保）
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryToPayRecipeDetailInfoOut> QueryToPayRecipeDetailInfoSI_List(QueryToPayRecipeDetailInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeDetailInfoSI_List$查询就诊记录对应的明细记录（医保） start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeDetailInfoSI_List$查询就诊记录对应的明细记录（医保） 输入参数 ：" + input.ToString());

            BaseList<QueryToPayRecipeDetailInfoOut> output = new BaseList<QueryToPayRecipeDetailInfoOut>();
            try
            {
                // Same input and result types as QueryToPayRecipeDetailInfoList, but routed to
                // his.QueryToPayDetailSI, the 医保 variant named in the summary.
                output = his.QueryToPayDetailSI(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeDetailInfoSI_List$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeDetailInfoSI_List$查询就诊记录对应的明细记录（医保） 输出参数 ：" + output.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeDetailInfoSI_List$查询就诊记录对应的明细记录（医保） end");
            return output;
        }

        /// <summary>
        /// 自助缴费预结算
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryPrePaymentCostOut QueryPrePaymentCost(QueryPrePaymentCostIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPrePaymentCost$自助缴费预结算 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPrePaymentCost$自助缴费预结算 输入参数 ：" + input.ToString());
            QueryPrePaymentCostOut output = new QueryPrePaymentCostOut();
            try
            {
                // A throw leaves the freshly built QueryPrePaymentCostOut as the result, with no
                // field set here to tell the caller the pre-settlement failed.
                output = his.QueryPrePaymentCost(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPrePaymentCost$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPrePaymentCost$自助缴费预结算 输出参数 ：" + output.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPrePaymentCost$自助缴费预结算 end");
            return output;
        }

        /// <summary>
        /// 职工折扣计算
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<GetStaffDiscountOut> GetStaffDiscount(GetStaffDiscountIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetStaffDiscount$职工折扣计算 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetStaffDiscount$职工折扣计算 输入参数 ：" + input.ToString());

            BaseList<GetStaffDiscountOut> output = new BaseList<GetStaffDiscountOut>();
            try
            {
                // On an exception the default list is returned, so callers cannot tell a failed
                // calculation from the default result except through the error log.
                output = his.GetStaffDiscount(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetStaffDiscount$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetStaffDiscount$职工折扣计算 输出参数 ：" + output.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetStaffDiscount$职工折扣计算 end");
            return output;
        }
    }
}
