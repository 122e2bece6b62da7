/*
 * Part of the hospital-specific service class: it forwards billing, refund, reconciliation,
 * questionnaire and Alipay face-to-face pre-create requests to the hospital system object `his`,
 * to `baseService`, or to the payment library. Most public methods follow the same pattern: log
 * the start and input, call one backend inside a try block, log any exception, and return the
 * result object last assigned. A failed call therefore returns the freshly constructed default
 * result. Bill tables that `his` produces go through the private UploadBills(DataTable, ...)
 * overload to `baseService.UploadBills`. The Alipay method merges configuration into the input,
 * rejects a repeated out_trade_no, copies fields by name into the request, validates them, sends
 * the request, and stores successful responses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.BLL;
using MedicalManage.Interface.BLL.Service;
using MedicalManage.Interface.IService;
using MedicalManage.Interface.IService.Base;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Bill;
using MedicalManage.Interface.Query.Terminal.Bills;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Query.Terminal.Invoice;
using MedicalManage.Interface.Query.Terminal.Other;
using MedicalManage.Interface.Service.Base;
using MedicalManage.Model.Core;
using MedicalManage.Service.His;
using PayLib;
using PayLib.Entity.AliPayF2F;
using System.Reflection;
using PayLib.Util.AliPayF2F;

namespace MedicalManage.Interface.Service
{
    /// <summary>
    /// 医院特殊接口
    /// </summary>
    public partial class Hospital_XXXX : Base.Hospital, IHospital_XXXX
    {
        #region 公共

        #region 发票

        /// <summary>
        /// 发送邮箱电子发票
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public SendMailInvoiceOut SendMailElecInvoice(SendMailInvoiceIn input)
        {
            // Returns a fixed Result of "0" for every input; no other output field is set.
            return new SendMailInvoiceOut
            {
                Result = "0",
            };
        }
        #endregion
        #region 账单

        /// <summary>
        /// 账单:订单信息上传
        /// </summary>
        /// <param name="input"></param>
        /// <returns>XML</returns>
        [Obsolete]
        public string UploadBills(string input)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$UploadBills$账单上传 start");
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$UploadBills$账单上传 input:" + input);

            // A GUID in "D" format (hyphenated hex) serves as the one identifier shared by the log
            // record and the HIS upload call.
            string id = System.Guid.NewGuid().ToString("D");
            // The raw input is logged in the output slot, with an empty input, before HIS is
            // called. Nothing here catches exceptions, so the log record stays even if the HIS
            // call throws.
            LogUpdateBillData("", input, id);

            string result;
            // `his` fills `result` through the out parameter. The check below treats exactly "0"
            // as success and any other text as an error message.
            System.Data.DataTable dt = his.UploadBills(id, input, out result);

            // This overload passes no time range, so `baseService` receives empty start and end
            // times.
            UploadBills(dt, id);

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UploadBills$账单上传 end");

            // The comparison is ordinal and exact. " 0" or a null result takes the error branch; a
            // null result yields an empty ErrorMsg element.
            if ("0" == result)
            {
                result = "<Response>  <TransCode>11001</TransCode>  <ResultCode>0</ResultCode>  <ErrorMsg></ErrorMsg></Response>";
            }
            else
            {
                // Both branches reply with TransCode 11001 and differ only in ResultCode (0 or -1)
                // and in the ErrorMsg text copied from HIS.
                result = "<Response>  <TransCode>11001</TransCode>  <ResultCode>-1</ResultCode>  <ErrorMsg>" + result + "</ErrorMsg></Response>";
            }
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$UploadBills$账单上传 outstring:"+ result);
            return result;
        }

        [Obsolete]
        private void LogUpdateBillData(string input, string output, string id)
        {
            // Address is passed along so the stored record identifies which endpoint produced it.
            baseService.LogUpdateBillData(input, output, Address, id);
        }

        private void UploadBills(DataTable dt, string id, string startTime="", string endTime="")
        {
            // startTime and endTime pass straight through. GetBills sends its bill date for both,
            // and the string-based paths send empty strings.
            var effectRows = baseService.UploadBills(dt, startTime, endTime);
        }

        /// <summary>
        /// 重新上传账单数据
        /// </summary>
        /// <returns></returns>
        [Obsolete]
        public int ReUploadBillsInfo()
        {
            var ret = 0;

            // Each returned record carries the id and the original input, which are needed to
            // replay it and then mark it.
            List<BillsInfo> infos = baseService.QueryBillsUnSucess();

            foreach (var i in infos)
            {
                string result;
                // Each retry gets a new GUID, and the out `result` from HIS is not examined.
                // Success is judged only by the row count below.
                DataTable dt = his.UploadBills(System.Guid.NewGuid().ToString("D"), i.input, out result);

                int effectRows = baseService.UploadBills(dt, "", "");
                   
                // Only exactly one affected row counts as success. A result of 0 or 2 rows leaves
                // the record unmarked and does not increment the counter.
                if (1 == effectRows)
                {
                    baseService.UpdateLogHisBillDataSuccess(i.id);
                    ret++;
                }
            }
            // The return value is the number of records marked successful. For example, if 5
            // records are pending and 3 uploads affect one row each, the method returns 3.
            return ret;
            
        }


        /// <summary>
        /// 账单上传
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        [Obsolete]
        private ResultBase UploadBills(UploadBillsIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UploadBills$账单上传 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UploadBills$账单上传 输入参数 ：" + input);

            // If his.UploadBills throws, this empty ResultBase is what the caller receives.
            var result = new ResultBase();
            try
            {
                result = his.UploadBills(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$UploadBills$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UploadBills$账单上传 输出参数 ：" + result);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UploadBills$账单上传 end");
            return result;
        }

        /// <summary>
        /// 获取对账单
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<BillItem> GetBills(GetBillsIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetBills$获取His对账单 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetBills$获取His对账单 输入参数 ：" + input);

            var result = new BaseList<BillItem>();
            try
            {
                string id = System.Guid.NewGuid().ToString("D");
                DataTable dt;
                // `his` returns the bill list and also hands back, through `dt`, the table that is
                // uploaded next under the same id.
                result = his.GetBills(input, id, out dt);

                // BillDate is used as both the start and the end, so the upload covers a
                // single-day window.
                UploadBills(dt,id, input.BillDate, input.BillDate);

                // Result is set to "0" only after both the fetch and the upload finish without
                // throwing. Otherwise the caller gets the default list with Result unset.
                result.Result = "0";
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetBills$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetBills$获取His对账单 输出参数 ：" + result);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetBills$获取His对账单 end");
            return result;
        }

        #endregion
        #region  退款

        /// <summary>
        /// 获取可退费列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryRefundableListOut> QueryRefundableList(QueryRefundableListIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryRefundableList$获取取可退费列表 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryRefundableList$获取取可退费列表 输入参数 ：" + input);

            var result = new BaseList<QueryRefundableListOut>();
            try
            {
                // On an exception the caller receives an empty default list. Errors are visible
                // only in the log.
                result = his.QueryRefundableList(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryRefundableList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryRefundableList$获取取可退费列表 输出参数 ：" + result);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryRefundableList$获取取可退费列表 end");
            return result;
        }
        #endregion

        #region 对账
        /// <summary>
        /// 对账
        /// </summary>
        /// <returns></returns>
        [Obsolete]
        public BaseList<AutoAccountOut> QueryAutoAccount(string begTime, string endTime)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLaboratoryPrintStatus$对账 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLaboratoryPrintStatus$对账 输入参数 开始时间： " + begTime);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLaboratoryPrintStatus$对账 输入参数 结束时间： " + endTime);

            var result = new BaseList<AutoAccountOut>();
            try
            {
                // Both time strings go to HIS unchanged; nothing here parses or checks their
                // format.
                result = his.AutoAccount(begTime, endTime);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLaboratoryPrintStatus$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLaboratoryPrintStatus$对账 输出参数 记录行数 ：" + result);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLaboratoryPrintStatus$对账 end");
            return result;
        }

        #endregion

        #region 问卷调查

        /// <summary>
        /// 获取问卷调查问题列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<GetSatisfactionListOut> GetSatisfactionList(GetSatisfactionListIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetSatisfactionList$获取问卷调查问题列表 start");


            BaseList<GetSatisfactionListOut> result = new BaseList<GetSatisfactionListOut>();
            
            // saName is read before the try block, so a null input throws to the caller instead of
            // being logged.
            var saName = input.saName;

            try
            {
                // The default list created above is returned if this lookup throws.
                result = this.baseService.GetSatisfactionList(saName);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetSatisfactionList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetSatisfactionList$获取问卷调查问题列表 输出参数 ：" + result);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetSatisfactionList$获取问卷调查问题列表 end");
            return result;
        }

        /// <summary>
        /// 提交问卷调查答案列表
        /// </summary>
        ///<param name="input"></param>
        /// <returns></returns>
        public UploadAnswerListOut UploadAnswerList(UploadAnswerListIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetSatisfactionList$提交答案列表 start");


            UploadAnswerListOut result = new UploadAnswerListOut();
            
            try
            {
                // The whole input object is handed over; on an exception the empty
                // UploadAnswerListOut is returned.
                result = this.baseService.SubmitAnswerList(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetSatisfactionList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetSatisfactionList$提交答案列表 输出参数 ：" + result);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetSatisfactionList$提交答案列表 end");
            return result;
        }
        #endregion

        #region 金融app 支付宝


        /// <summary>
        /// 支付宝当面付预下单请求接口
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public AlipayF2FOrderPreCreateOutput AlipayF2FOrderPreCreateRequest(AlipayF2FOrderPreCreatInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderPreCreateRequest$预下单请求接口 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderPreCreateRequest$预下单请求接口 输入参数 ：" + input);

            // Configuration is selected by SellerName. store_id, seller_id, sign type and disabled
            // channels all come from it.
            var aliPayConfig = AliPayConfig.AliPayConfigUpdate(input.SellerName);

            var store_id = aliPayConfig.store_id;
            var seller_id = aliPayConfig.seller_id;

            // terminal_id falls back to terminal when empty. If both are empty, the terminal check
            // below rejects the request.
            if (string.IsNullOrEmpty(input.terminal_id))
            {
                input.terminal_id = input.terminal;
            }

            // For store_id, a value supplied by the caller takes precedence over the configured
            // one.
            if (string.IsNullOrEmpty(input.store_id))
            {
                input.store_id = store_id;
            }

            // For seller_id the precedence is reversed: any non-empty configured value replaces
            // the caller's.
            if (!string.IsNullOrEmpty(seller_id))
            {
                input.seller_id = seller_id;
            }

            // Assigned unconditionally, so a caller's disable_pay_channels is always replaced by
            // the configured value, even an empty one.
            input.disable_pay_channels = aliPayConfig.disable_pay_channels;



            // The outcomes are: Result "0" on success, "-1" on validation, duplicate or Alipay
            // error, "-2" on exception, and an empty string with ReturnValue "-1" when the
            // database insert fails.
            var output = new AlipayF2FOrderPreCreateOutput();
            
            // The duplicate lookup runs before the required-field checks. A ReturnValue of "0"
            // means an order with this out_trade_no already exists.
            AlipayOrderInfoOutput orderInfo = GetAlipayOrderInfoFromOutTradeNo(input.out_trade_no);
            if (orderInfo.ReturnValue.ToString() == "0")
            {
                output.ReturnValue = "-1";
                output.Message = "外部订单号重复";
                output.Result = "-1";
                return output;
            }

            APIFactory pFactory = new APIFactory();
            IAPIProvider pService = pFactory.CreateAPIProvider(APIType.AliF2FPreCreateOrder);

            // The request is built from SellerName. Its extend_params is later copied into the biz
            // content.
            AlipayTradePrecreateRequest ali_request = new AlipayTradePrecreateRequest(input.SellerName);

            AlipayTradePrecreateBizContent content = new AlipayTradePrecreateBizContent();
            // Each public property of the input is copied to the biz content property of the same
            // name. When no such property exists, GetProperty returns null and the resulting
            // exception is swallowed; a type mismatch is swallowed the same way. So unmatched
            // fields are silently dropped.
            foreach (PropertyInfo p in typeof(AlipayF2FOrderPreCreatInput).GetProperties())
            {
                try
                {
                    typeof(AlipayTradePrecreateBizContent).GetProperty(p.Name).SetValue(content, p.GetValue(input,null),null);
                }
                catch { }
            }
            // This runs after the reflective copy, so any extend_params that came from the input
            // is overwritten.
            content.extend_params = ali_request.extend_params;

            ali_request.BizContentEntity = content;
            ali_request.SignType = aliPayConfig.sign_type;

            // The app auth token is optional; when no token is configured the request is sent
            // without one.
            var authToken = GetAlipayAuthTokenFromConfig();
            if (authToken != null)
            {
                ali_request.app_auth_token = authToken.AppAuthToken;
            }
            // The checks run in a fixed order (subject, out_trade_no, total_amount, terminal), and
            // only the first failure is reported. These early returns sit outside the try block,
            // so the finally logging does not run for them.
            if (string.IsNullOrEmpty(input.subject))
            {
                output.Message = "订单标题 不能为空";
                output.Result = "-1";

                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderPreCreateRequest$预下单请求接口 失败 " + output.Message);
                return output;
            }


            if (string.IsNullOrEmpty(input.out_trade_no))
            {
                output.Message = "商户订单号 不能为空";
                output.Result = "-1";

                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderPreCreateRequest$预下单请求接口 失败 " + output.Message);
                return output;
            }

            if (string.IsNullOrEmpty(input.total_amount))
            {
                output.Message = "订单总金额 不能为空";
                output.Result = "-1";

                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderPreCreateRequest$预下单请求接口 失败 " + output.Message);
                return output;
            }


            // terminal is still required here even though terminal_id was filled from it earlier.
            if (string.IsNullOrEmpty(input.terminal))
            {
                output.Message = "终端号 不能为空";
                output.Result = "-1";

                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderPreCreateRequest$预下单请求接口 失败 " + output.Message);
                return output;
            }


             
            try
            {


                // Any exception from the provider or from the cast falls to the catch block, which
                // returns Result "-2".
                AlipayTradePrecreateResponse ali_response = (AlipayTradePrecreateResponse)pService.RequestOrder(ali_request);

                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderPreCreateRequest$预下单请求接口 请求参数 ：" + ali_request);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderPreCreateRequest$预下单请求接口 请求结果 ：" + ali_response);

                // On an Alipay error nothing is written to the database. The message joins Msg,
                // SubMsg and SubCode with commas.
                if (ali_response.IsError)
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderPreCreateRequest$预下单请求接口 请求失败 ：" + string.Format("out_trade_no:{0} SubCode:{1} SubMsg{2}", ali_request.BizContentEntity.out_trade_no, ali_response.SubCode, ali_response.SubMsg));

                    output.Result = "-1";
                    output.Message = ali_response.Msg + "," + ali_response.SubMsg + "," + ali_response.SubCode;

                    return output;
                }
                else
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderPreCreateRequest$预下单请求接口 请求成功，更新DB ：" + string.Format(" body:{0} ", ali_response.Body));

                    // The response body is stored together with the input, and a return of 0 is
                    // treated as success. A failure here happens after Alipay has already accepted
                    // the pre-order.
                    int result = this._baseService.InsertAliPayF2FDBInfo(input, ali_response.Body);
                    if (result == 0)
                    {
                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderPreCreateRequest$预下单请求接口 请求成功，更新DB成功 ");

                        output.Result = "0";
                        output.Message = ali_response.Msg + "," + ali_response.SubMsg + "," + ali_response.SubCode;

                        output.out_trade_no = ali_response.OutTradeNo;
                        // The QR code string from Alipay is returned as code_url for the terminal
                        // to display.
                        output.code_url = ali_response.QrCode;

                        return output;
                    }
                    else
                    {
                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderPreCreateRequest$预下单请求接口 请求成功，更新DB失败 ");

                        output.ReturnValue = "-1";
                        output.Message = "提交数据库失败！";
                        // Result is empty rather than "-1", so callers can tell a database failure
                        // apart from a validation or gateway failure.
                        output.Result = string.Empty;

                        return output;
                    }
                }
            }
            catch (Exception ex)
            {
                output.Message = ex.Message;
                // "-2" marks an exception, distinct from the "-1" of rejected requests.
                output.Result = "-2";

                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderPreCreateRequest$预下单请求接口 异常 " + ex.Message);
                return output;
            }
            finally
            {
                // The finally block runs after every return inside the try, so the final output of
                // each sent request is logged once here.
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderPreCreateRequest$预下单请求接口 输出参数 ：" + output);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderPreCreateRequest$预下单请求接口 end");
            }
        }
        #endregion

         
        #endregion
    }
}
