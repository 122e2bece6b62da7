/*
 * Runs report, print-slip and accompany-card operations through one logging and exception guard.
 * Each public method hands Call its log name, its input, a freshly built default result and a
 * lambda; Call logs the start and the input, runs the lambda, then logs the output and the end.
 * Reports and print data go to his, and accompany cards go to baseService. When a call throws, the
 * caller gets the default object instead of an exception.
 */
using System;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Online;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Laboratory;
using MedicalManage.Interface.Query.Terminal.Laboratory.UploadPrintData;

namespace MedicalManage.Interface.Service
{
    /// <summary>
    /// 检查报告、打印单据与陪护卡：控制器调用的业务，检查报告与打印单据经本院的 HisClient_XXXX 查询
    /// </summary>
    public partial class Hospital_XXXX
    {
        /// <summary>
        /// 执行一次业务调用，记录输入输出；异常时返回 output 的初值
        /// </summary>
        private T Call<T>(string method, string name, object input, T output, Func<T> call)
        {
            // Every log line joins the service log type, Address, the method and the text with $,
            // so the four lines written for one call can be matched by method name.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + method + "$" + name + " start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + method + "$" + name + " 输入参数 ：" + input);
            try
            {
                // output is replaced only if call returns normally; if it throws, the default the
                // caller constructed is logged and returned instead. A lambda that itself returns
                // null makes the method return null.
                output = call();
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$" + method + "$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + method + "$" + name + " 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + method + "$" + name + " end");
            return output;
        }

        /// <summary>
        /// 获取检查报告列表
        /// </summary>
        public new BaseList<QueryExaminationRecordOut> QueryExaminationRecordList(QueryExaminationRecordIn input)
        {
            // Declared new: a call made through a reference typed as the base class runs the base
            // method, not this logging wrapper.
            return Call("QueryExaminationRecordList", "获取检查报告列表", input, new BaseList<QueryExaminationRecordOut>(), () => his.QueryExaminationRecordList(input));
        }

        /// <summary>
        /// 查询检查报告详细信息
        /// </summary>
        public new QueryExaminationDetailRecordOut QueryExaminationDetailRecordList(QueryExaminationDetailRecordIn input)
        {
            return Call("QueryExaminationDetailRecordList", "查询检查报告详细信息", input, new QueryExaminationDetailRecordOut(), () => his.QueryExaminationDetail(input));
        }

        /// <summary>
        /// 上传打印单据数据
        /// </summary>
        public ResultBase UploadPrintData(UploadPrintDataIn input)
        {
            return Call("UploadPrintData", "上传打印单据数据", input, new ResultBase(), () => his.UploadPrintData(input));
        }

        /// <summary>
        /// 更新打印单据数据
        /// </summary>
        public ResultBase UpdatePrintData(UpdatePrintDataIn input)
        {
            return Call("UpdatePrintData", "更新打印单据数据", input, new ResultBase(), () => his.UpdatePrintData(input));
        }

        /// <summary>
        /// 绑定陪护卡
        /// </summary>
        public BindAccompanyCardOutput BindAccompanyCard(BindAccompanyCardInput input)
        {
            return Call("BindAccompanyCard", "绑定陪护卡", input, new BindAccompanyCardOutput(), () => baseService.BindAccompanyCard(input));
        }

        /// <summary>
        /// 查询陪护卡
        /// </summary>
        public QueryAccompanyCardOutput QueryAccompanyCard(QueryAccompanyCardInput input)
        {
            // input.InPatientID is read inside the lambda, so a null input fails inside Call's try
            // block and yields an empty QueryAccompanyCardOutput instead of an exception escaping
            // to the controller.
            return Call("QueryAccompanyCard", "查询陪护卡", input, new QueryAccompanyCardOutput(), () => baseService.QueryAccompanyCard(input.InPatientID));
        }

        /// <summary>
        /// 修改陪护卡状态
        /// </summary>
        public ChangeStateAccompanyCardOutput ChangeStateAccompanyCard(ChangeStateAccompanyCardInput input)
        {
            return Call("ChangeStateAccompanyCard", "修改陪护卡状态", input, new ChangeStateAccompanyCardOutput(), () => baseService.ChangeStateAccompanyCard(input));
        }

        /// <summary>
        /// 线上更新陪护绑定信息
        /// </summary>
        public QueryAccompanyCardOutput OnlineUpdateAccompanyCard(BindAccompanyCardInput input)
        {
            // The update answers with a QueryAccompanyCardOutput, the same shape that
            // QueryAccompanyCard returns, rather than a bind result.
            return Call("OnlineUpdateAccompanyCard", "线上更新陪护绑定信息", input, new QueryAccompanyCardOutput(), () => baseService.OnlineUpdateAccompanyCard(input));
        }
    }
}
