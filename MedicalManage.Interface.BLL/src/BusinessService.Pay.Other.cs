/*
 * Reads satisfaction questionnaires and stores their answers, records terminal device faults and
 * checks database connectivity, all through BusinessServicePayDb. Questions are read by
 * questionnaire name, and each submission of answers is tagged with a fresh id that is returned to
 * the caller to tie its answer rows together. Device faults are stored as the caller's strings
 * with the database time added.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Other;

namespace MedicalManage.Interface.BLL.Service
{
    /// <summary>
    /// 满意度问卷（表 satisfaction_question、satisfaction_answer）、终端设备异常（表 exceptiondevice）、数据库连接测试
    /// </summary>
    public partial class BusinessService
    {
        #region 满意度问卷

        /// <summary>
        /// 问卷的问题列表（按顺序）
        /// </summary>
        /// <param name="saName">问卷名称</param>
        /// <returns>问题列表；Result 0</returns>
        public BaseList<GetSatisfactionListOut> GetSatisfactionList(string saName)
        {
            BaseList<GetSatisfactionListOut> result = new BaseList<GetSatisfactionListOut>();
            // Questions are ordered by the sort column first, with questionsn only breaking ties;
            // a name with no questions still returns Result 0.
            DataTable table = BusinessServicePayDb.Query(
                "SELECT questionsn, type, question, option1, option2, option3, option4 FROM satisfaction_question "
                + "WHERE saname = @p0 ORDER BY sort, questionsn",
                saName);
            foreach (DataRow row in table.Rows)
            {
                result.list.Add(new GetSatisfactionListOut
                {
                    QuestionSN = BusinessServicePayDb.Text(row, "questionsn"),
                    Type = BusinessServicePayDb.Text(row, "type"),
                    Question = BusinessServicePayDb.Text(row, "question"),
                    Option1 = BusinessServicePayDb.Text(row, "option1"),
                    Option2 = BusinessServicePayDb.Text(row, "option2"),
                    Option3 = BusinessServicePayDb.Text(row, "option3"),
                    Option4 = BusinessServicePayDb.Text(row, "option4")
                });
            }
            result.Result = "0";
            return result;
        }

        /// <summary>
        /// 保存一次提交的问卷答案（同一次提交的答案有同一个提交号）
        /// </summary>
        /// <param name="input">答案列表</param>
        /// <returns>Result 0 成功，ReturnValue 为提交号</returns>
        public UploadAnswerListOut SubmitAnswerList(UploadAnswerListIn input)
        {
            // Format "N" gives 32 hex digits without hyphens; the id is made before any insert so
            // every answer row of this call shares it.
            string submitId = Guid.NewGuid().ToString("N");
            // A null AnswerList is treated as empty: nothing is inserted, but a submit id is still
            // returned with Result 0.
            List<AnswerInfoIn> answers = input.AnswerList ?? new List<AnswerInfoIn>();
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$SubmitAnswerList$提交问卷答案 " + submitId + " " + answers.Count);
            // All answer inserts of one submission go through a single InTransaction call, and
            // each row gets the database's NOW() as datetime.
            BusinessServicePayDb.InTransaction(exec =>
            {
                foreach (AnswerInfoIn answer in answers)
                {
                    exec("INSERT INTO satisfaction_answer (submitid, questionsn, answer, datetime) VALUES (@p0, @p1, @p2, NOW())",
                        new object[] { submitId, answer.QuestionSN, answer.Answer });
                }
            });
            return new UploadAnswerListOut { Result = "0", ReturnValue = submitId };
        }

        #endregion

        #region 设备异常

        /// <summary>
        /// 记录终端设备异常
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="deviceName">设备名称</param>
        /// <param name="reason">故障原因</param>
        /// <param name="startTime">终端开机时间</param>
        /// <param name="endTime">故障恢复时间</param>
        /// <param name="status">当前状态</param>
        /// <param name="times">异常时长（分钟）</param>
        /// <param name="inspectionId">巡检编号</param>
        /// <returns>写入的行数</returns>
        public int SaveExceptionDevice(string terminalCode, string deviceName, string reason, string startTime, string endTime,
            string status, string times, string inspectionId)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + terminalCode + "$SaveExceptionDevice$设备异常 " + deviceName + " " + status);
            // The start, end and duration values are stored as the strings passed in, not parsed;
            // only the datetime column comes from the database clock. The return value is the
            // affected-row count, not a 0/-1 code.
            return BusinessServicePayDb.Execute(
                "INSERT INTO exceptiondevice (terminalcode, devicename, reason, starttime, endtime, status, times, inspectionid, datetime) "
                + "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, NOW())",
                terminalCode, deviceName, reason, startTime, endTime, status, times, inspectionId);
        }

        #endregion

        #region 测试

        /// <summary>
        /// 数据库连接测试：连接并查询服务器时间，结果写入日志；连接失败时抛出
        /// </summary>
        public void Test()
        {
            // Rows[0] is read without a count check because SELECT NOW() returns one row.
            DataTable table = BusinessServicePayDb.Query("SELECT NOW() AS t");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$Test$数据库连接正常 " + BusinessServicePayDb.Text(table.Rows[0], "t"));
        }

        #endregion
    }
}
