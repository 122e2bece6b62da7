/*
 * Exposes the terminal clearing and printing operations of Hospital_XXXX as wrappers that log a
 * start line, call a backend, log the output and an end line, and return the backend's result. The
 * clearing and record queries go to baseService and are keyed by terminal code, some also by a
 * date. The clinic bill, case history and invoice calls pass the whole input object to _his, and
 * the invoice-number lookup passes only the terminal code to his. DoClearNoteBox is the only
 * method that validates before delegating. Exceptions from the backend calls are caught and
 * logged, not rethrown, and only the baseService query wrappers also mark the output with Result
 * "-2".
 */
#region

using System;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.BLL.Service;
using MedicalManage.Interface.IService;
using MedicalManage.Interface.Query.Terminal.Backend;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Clinic;
using MedicalManage.Interface.Query.Terminal.Invoice;
using MedicalManage.Interface.Query.Terminal.System;
using MedicalManage.Interface.Service.Base;
using MedicalManage.Service.His.XXXX;

#endregion

namespace MedicalManage.Interface.Service
{
    public partial class Hospital_XXXX : Hospital, IHospital_XXXX
    {
        /// <summary>
        /// Clears one terminal's pending records for an operator. The operator code, the terminal
        /// code and the operator's right to use that terminal are all checked first, and the count
        /// of pending records must not be zero. Only then does it call ClearNoteBox, which produces
        /// the returned result.
        /// </summary>
        public DoClearNoteBoxOut DoClearNoteBox(DoClearNoteBoxIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address +
                           "$QueryPrepaymentRecordList$查询充值记录 start");
            // Built up front so the guard clauses below have an object to fill and return. Those
            // early returns set Result "-2" and a message and leave at once, so they skip the
            // output and end logging at the bottom.
            var output = new DoClearNoteBoxOut();
            try
            {
                // VerifyOperator fills this through its out parameter, and ClearNoteBox receives
                // it later. That is why the operator check has to run before any other step.
                var operatorName = "";
                // The checks run in a fixed order: operator, then terminal, then the right, then
                // the pending count. The first one that fails decides the message. For example, a
                // valid operator on an unknown terminal gets "终端编号错。" even if the right check
                // would also have failed.
                if (!baseService.VerifyOperator(input.Operater, out operatorName))
                {
                    output.Result = "-2";
                    output.Message = "操作员编号错。";
                    return output;
                }

                if (!baseService.VerifyTerminal(input.TerminalCode))
                {
                    output.Result = "-2";
                    output.Message = "终端编号错。";
                    return output;
                }
                // Runs only after both codes are known to be valid. The right is checked for the
                // pair, so an operator valid on one terminal can still be refused on another.
                if (!baseService.HasRight(input.Operater, input.TerminalCode))
                {
                    output.Result = "-2";
                    output.Message = "操作员没有操作这个终端的权限。";
                    return output;
                }
                // Only a count of exactly zero stops the clear. Any other value returned by
                // GetClearCount lets the flow reach ClearNoteBox.
                if (baseService.GetClearCount(input.TerminalCode) == 0)
                {
                    output.Result = "-2";
                    output.Message = "没有流水可清。";
                    return output;
                }

                // Replaces the local output with the object ClearNoteBox returns, so Result and
                // Message on success come entirely from that call. It passes the operator code,
                // the terminal, the name resolved by VerifyOperator and the caller's Datetime.
                output = baseService.ClearNoteBox(input.Operater, input.TerminalCode,operatorName, input.Datetime);
            }
            catch (Exception ex)
            {
                // This catch only logs and sets no Result or Message. Any exception thrown in a
                // check or inside ClearNoteBox happens before the assignment above, so the method
                // returns the freshly constructed DoClearNoteBoxOut.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address +
                                "$QueryPrepaymentRecordList$Exception： ", ex);
            }

            // Reached after a completed clear or a caught exception, never after a failed check.
            // The output is joined into the log text by string concatenation, so what is logged
            // depends on that type's string form.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPrepaymentRecordList$查询充值记录 输出参数 ：" +
                           output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address +
                           "$QueryPrepaymentRecordList$查询充值记录 end");
            return output;
        }

        /// <summary>
        /// Returns the plain ResultBase from GetLatestClearTime for the given terminal. It does no
        /// operator, terminal or right validation.
        /// </summary>
        public ResultBase GetLatestClearInfo(GetLatestClearInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetLatestClearInfo$取上次清仓信息 start");
            var output = new ResultBase();
            try
            {
                // If GetLatestClearTime throws, this assignment never happens. The catch then
                // writes "-2" and "异常" onto the ResultBase created just above, so the caller
                // always gets a non-thrown result.
                output = baseService.GetLatestClearTime(input.TerminalCode);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetLatestClearInfo$Exception： ", ex);
                output.Result = "-2";
                output.Message = "异常";
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetLatestClearInfo$取上次清仓信息 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetLatestClearInfo$取上次清仓信息 end");
            return output;
        }
        

        /// <summary>
        /// Fetches card-creation records for one terminal and the caller's DateTime through
        /// GetRecordsCards. Both values are forwarded as they are, with no check here.
        /// </summary>
        public GetCreateCardRecordInfoOut GetCreateCardRecordInfo(GetCreateCardRecordInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetCreateCardRecordInfo$取上次清仓信息 start");
            var output = new GetCreateCardRecordInfoOut();
            try
            {
                // On an exception the catch marks the fresh GetCreateCardRecordInfoOut with Result
                // "-2". Callers can therefore test Result instead of handling an error.
                output = baseService.GetRecordsCards(input.TerminalCode, input.DateTime);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetCreateCardRecordInfo$Exception： ", ex);
                output.Result = "-2";
                output.Message = "异常";
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetCreateCardRecordInfo$取上次清仓信息 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetCreateCardRecordInfo$取上次清仓信息 end");
            return output;
        }

        /// <summary>
        /// Returns payment transaction records for a terminal and date, taken from
        /// GetRecordsRegists on baseService.
        /// </summary>
        public GetPayRecordInfoOut GetPayRecordInfo(GetPayRecordInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetPayRecordInfo$交易记录 start");
            var output = new GetPayRecordInfoOut();
            try
            {
                // Same failure handling as the other baseService wrappers: a throw leaves the new
                // GetPayRecordInfoOut in place, and the catch sets its Result to "-2" and its
                // Message to "异常".
                output = baseService.GetRecordsRegists(input.TerminalCode, input.DateTime);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetPayRecordInfo$Exception： ", ex);
                output.Result = "-2";
                output.Message = "异常";
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetPayRecordInfo$交易记录 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetPayRecordInfo$交易记录 end");
            return output;
        }

        /// <summary>
        /// Returns prepayment deposit records for a terminal and date from GetDepositNote. The same
        /// terminal-and-date pair is used by the card, payment and bank record queries next to it.
        /// </summary>
        public GetPrepayRecordInfoOut GetPrepayRecordInfo(GetPrepayRecordInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetCreateCardRecordInfo$取上次清仓信息 start");
            var output = new GetPrepayRecordInfoOut();
            try
            {
                // A thrown exception skips this assignment, so Result "-2" lands on the newly
                // built GetPrepayRecordInfoOut.
                output = baseService.GetDepositNote(input.TerminalCode, input.DateTime);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetCreateCardRecordInfo$Exception： ", ex);
                output.Result = "-2";
                output.Message = "异常";
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetCreateCardRecordInfo$取上次清仓信息 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetCreateCardRecordInfo$取上次清仓信息 end");
            return output;
        }

        /// <summary>
        /// Returns bank-paid deposit records through GetDepositBank, with the same terminal code
        /// and DateTime forwarding as GetPrepayRecordInfo.
        /// </summary>
        public GetBankPayRecordInfoOut GetBankPayRecordInfo(GetBankPayRecordInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetCreateCardRecordInfo$取上次清仓信息 start");
            var output = new GetBankPayRecordInfoOut();
            try
            {
                // As in the neighbouring queries, an exception leaves the fresh output object in
                // place, and the catch marks it "-2".
                output = baseService.GetDepositBank(input.TerminalCode, input.DateTime);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetCreateCardRecordInfo$Exception： ", ex);
                output.Result = "-2";
                output.Message = "异常";
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetCreateCardRecordInfo$取上次清仓信息 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetCreateCardRecordInfo$取上次清仓信息 end");
            return output;
        }

        /// <summary>
        /// Fetches clearing records by terminal code alone. Unlike the four record queries above it
        /// takes no date, so any time range is decided by GetClearRecord.
        /// </summary>
        public GetPrepayClearRecordInfoOut GetPrepayClearRecordInfo(GetPrepayClearRecordInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetPrepayClearRecordInfo取清仓记录 start");
            var output = new GetPrepayClearRecordInfoOut();
            try
            {
                // On failure the catch sets "-2" and "异常" on the fresh
                // GetPrepayClearRecordInfoOut. That matches the other baseService wrappers and
                // differs from the _his wrappers below.
                output = baseService.GetClearRecord(input.TerminalCode);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetPrepayClearRecordInfo： ", ex);
                output.Result = "-2";
                output.Message = "异常";
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetPrepayClearRecordInfo取清仓记录 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetPrepayClearRecordInfo取清仓记录 end");
            return output;
        }



        #region 档系统界面--门诊医技--门诊清单信息--QueryClinicPayRecordList

        /// <summary>
        /// 门诊清单信息列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryClinicPayRecordListOut> QueryClinicPayRecordList(QueryClinicPayRecordListIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryClinicPayRecordList$门诊清单信息列表 start");
            // The _his wrappers from here on log the full input object as well as the output. The
            // baseService wrappers above log only the output.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryClinicPayRecordList$门诊清单信息列表 输入参数 ：" + input);
            var output = new BaseList<QueryClinicPayRecordListOut>();
            try
            {
                // The whole input goes to _his unchanged, and this layer does not read any of its
                // fields.
                output = _his.QueryClinicPayRecordList(input);
            }
            catch (Exception ex)
            {
                // The catch only logs, with no Result or Message. After an exception the caller
                // gets the BaseList built by the constructor above, not an error marker.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryClinicPayRecordList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryClinicPayRecordList$门诊清单信息列表 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryClinicPayRecordList$门诊清单信息列表 end");
            return output;
        }

        #endregion

        #region 档系统界面--门诊医技--门诊清单信息--QueryClinicPayRecordDetail

        /// <summary>
        /// 门诊清单信息详细
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryClinicPayRecordDetailOut> QueryClinicPayRecordDetail(QueryClinicPayRecordDetailIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryClinicPayRecordDetail$门诊清单信息详细 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryClinicPayRecordDetail$门诊清单信息详细 输入参数 ：" + input);
            var output = new BaseList<QueryClinicPayRecordDetailOut>();
            try
            {
                // Passes the detail request straight to _his. The list and detail calls share the
                // same wrapper shape but use different input types.
                output = _his.QueryClinicPayRecordDetail(input);
            }
            catch (Exception ex)
            {
                // Logs the exception and returns the freshly constructed BaseList of detail rows,
                // with no Result set here.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordDetail$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryClinicPayRecordDetail$门诊清单信息详细 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryClinicPayRecordDetail$门诊清单信息详细 end");
            return output;
        }

        #endregion

        #region 档系统界面--门诊医技--门诊清单信息--UpdateClinicPayRecordPrintStatus

        /// <summary>
        /// 更新--门诊清单打印状态
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public UpdateClinicPayRecordPrintStatusOut UpdateClinicPayRecordPrintStatus(
            UpdateClinicPayRecordPrintStatusIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address +
                           "$UpdateClinicPayRecordPrintStatus$更新门诊清单打印状态 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address +
                           "$UpdateClinicPayRecordPrintStatus$更新门诊清单打印状态 输入参数 ：" + input);
            var output = new UpdateClinicPayRecordPrintStatusOut();
            try
            {
                // Whether the print status actually changed is reported only by the Out object
                // _his returns. This wrapper adds nothing to it.
                output = _his.UpdateClinicPayRecordPrintStatus(input);
            }
            catch (Exception ex)
            {
                // A thrown exception leaves the new UpdateClinicPayRecordPrintStatusOut as the
                // return value, without any status set by this method.
                NeuLogger.Error(
                    LogTypeConstant.LogTypeService + "$" + Address + "$UpdateClinicPayRecordPrintStatus$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address +
                           "$UpdateClinicPayRecordPrintStatus$更新门诊清单打印状态 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address +
                           "$UpdateClinicPayRecordPrintStatus$更新门诊清单打印状态 end");
            return output;
        }

        #endregion

        #region 档系统界面--门诊医技--门诊病历信息--QueryCaseHistoryList

        /// <summary>
        /// 门诊病历信息列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryCaseHistoryListOut> QueryCaseHistoryList(QueryCaseHistoryListIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryCaseHistoryList$门诊病历信息列表 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryCaseHistoryList$门诊病历信息列表 输入参数 ：" + input);
            var output = new BaseList<QueryCaseHistoryListOut>();
            try
            {
                // Delegates the case-history list query to _his, forwarding the entire input.
                output = _his.QueryCaseHistoryList(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryCaseHistoryList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryCaseHistoryList$门诊病历信息列表 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryCaseHistoryList$门诊病历信息列表 end");
            return output;
        }

        #endregion

        #region 档系统界面--门诊医技--门诊病历信息--QueryCaseHistoryDetail

        /// <summary>
        /// 门诊病历信息详细
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryCaseHistoryDetailOut> QueryCaseHistoryDetail(QueryCaseHistoryDetailIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryCaseHistoryDetail$门诊病历信息列表 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryCaseHistoryDetail$门诊病历信息列表 输入参数 ：" + input);
            var output = new BaseList<QueryCaseHistoryDetailOut>();
            try
            {
                // Case-history detail is fetched from _his with the caller's input object as it
                // is.
                output = _his.QueryCaseHistoryDetail(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryCaseHistoryDetail$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryCaseHistoryDetail$门诊病历信息列表 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryCaseHistoryDetail$门诊病历信息列表 end");
            return output;
        }

        #endregion

        #region 档系统界面--门诊医技--门诊病历信息--UpdateCaseHistoryPrintStatus

        /// <summary>
        /// 更新--门诊病历打印状态
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public UpdateCaseHistoryPrintStatusOut UpdateCaseHistoryPrintStatus(UpdateCaseHistoryPrintStatusIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateCaseHistoryPrintStatus$更新门诊病历打印状态 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateCaseHistoryPrintStatus$更新门诊病历打印状态 输入参数 ：" + input);
            var output = new UpdateCaseHistoryPrintStatusOut();
            try
            {
                // Delegates the case-history print-status update to _his. Its Out object is the
                // only report of whether the update took effect.
                output = _his.UpdateCaseHistoryPrintStatus(input);
            }
            catch (Exception ex)
            {
                // The catch only logs, so the default UpdateCaseHistoryPrintStatusOut built above
                // is returned after a failure.
                NeuLogger.Error(
                    LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address +
                           "$UpdateCaseHistoryPrintStatus$更新门诊病历打印状态 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address +
                           "$UpdateCaseHistoryPrintStatus$更新门诊病历打印状态 end");
            return output;
        }

        #endregion

        #region 档系统界面--票据打印--获取发票打印列表--QueryInvoiceReportList

        /// <summary>
        /// 获取发票打印列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryInvoiceReportListOut> QueryInvoiceReportList(QueryInvoiceReportListIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInvoiceReportList$获取发票打印列表 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInvoiceReportList$获取发票打印列表 输入参数 ：" + input);
            var output = new BaseList<QueryInvoiceReportListOut>();
            try
            {
                // Delegates the invoice list query to _his. On an exception the catch below only
                // logs, so the default list object is what gets returned.
                output = _his.QueryInvoiceReportList(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInvoiceReportList$Exception： ",
                    ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address +
                           "$QueryInvoiceReportList$获取发票打印列表 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address +
                           "$QueryInvoiceReportList$获取发票打印列表 end");
            return output;
        }

        #endregion

        #region 档系统界面--票据打印--获取发票打印列表详情--QueryInvoiceDetail

        /// <summary>
        /// 获取发票列表详情
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryInvoiceDetailOut QueryInvoiceDetail(QueryInvoiceDetailIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInvoiceDetail$获取发票列表详情 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInvoiceDetail$获取发票列表详情 输入参数 ：" + input);
            var output = new QueryInvoiceDetailOut();
            try
            {
                // Returns the single invoice detail object from _his. If the call throws, the
                // freshly constructed QueryInvoiceDetailOut is returned instead.
                output = _his.QueryInvoiceDetail(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInvoiceDetail$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInvoiceDetail$获取发票列表详情 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInvoiceDetail$获取发票列表详情 end");
            return output;
        }

        #endregion

        #region 档系统界面--票据打印--更新发票打印状态--UpdateInvoiceStatus

        /// <summary>
        /// 更新发票打印状态
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public UpdateInvoiceStatusOut UpdateInvoiceStatus(UpdateInvoiceStatusIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateInvoiceStatus$更新发票打印状态 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateInvoiceStatus$更新发票打印状态 输入参数 ：" + input);
            var output = new UpdateInvoiceStatusOut();
            try
            {
                // The invoice print-status update is handed to _his with the full input, and its
                // Out object is returned unchanged.
                output = _his.UpdateInvoiceStatus(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateInvoiceStatus$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateInvoiceStatus$更新发票打印状态 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateInvoiceStatus$更新发票打印状态 end");
            return output;
        }

        #endregion

        #region 票据打印--获取发票号

        /// <summary>
        /// Unlike the other printing calls, this method uses the field his rather than _his, and it
        /// does not log the input.
        /// </summary>
        public QueryInvoiceNoOut QueryInvoiceNo(QueryInvoiceNoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInvoiceNo$获取发票号 start");
            var output = new QueryInvoiceNoOut();
            try
            {
                // Only TerminalCode is taken from the input. Any other fields QueryInvoiceNoIn may
                // carry do not reach his.
                output = his.QueryInvoiceNo(input.TerminalCode);
            }
            catch (Exception ex)
            {
                // The catch only logs, so an exception returns the freshly built QueryInvoiceNoOut
                // with nothing set by this method.
                NeuLogger.Error(
                    LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLaboratoryPrintStatus$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInvoiceNo$获取发票号 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInvoiceNo$获取发票号 end");
            return output;
        }

        #endregion
    }
}
