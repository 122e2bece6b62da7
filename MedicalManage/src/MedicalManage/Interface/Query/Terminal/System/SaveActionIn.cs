/*
 * Carries a record of a terminal action: the terminal, the patient's identity and mobile number,
 * the operator, and a list of trades, each tagged with a QField name and a Chinese label.
 */
using MedicalManage.Common;
using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Terminal.System
{
    /// <summary>
    /// No constructor initializes Trades, so it stays null until something assigns it, and code
    /// that reads it should check before iterating. TerminalCode is tagged terminalNo, while the
    /// other tagged inputs here use terminalCode or TerminalCode.
    /// </summary>
    public class SaveActionIn : Base.Serialize
    {
        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalNo", QFieldCNName = "终端编号")]
        public string TerminalCode { get; set; }

        /// <summary>
        /// 患者ID
        /// </summary>
        [QField(QFieldName = "patientId", QFieldCNName = "患者Id")]
        public string PatientId { get; set; }

        /// <summary>
        /// 患者姓名
        /// </summary>
        [QField(QFieldName = "patientName", QFieldCNName = "患者姓名")]
        public string PatientName { get; set; }

        /// <summary>
        /// 患者身份证
        /// </summary>
        [QField(QFieldName = "patientIdCard", QFieldCNName = "患者身份证")]
        public string PatientIDCardNo { get; set; }

        /// <summary>
        /// 患者手机用来发送结果，发短信，得到这个手机号码。
        /// </summary>
        [QField(QFieldName = "patientMobile", QFieldCNName = "患者手机")]
        public string PatientMobile { get; set; }

        /// <summary>
        /// 操作者
        /// </summary>
        [QField(QFieldName = "operationId", QFieldCNName = "操作")]
        public string OperationId { get; set; }

        /// <summary>
        /// 交易列表。
        /// </summary>
        [QField(QFieldName = "trades", QFieldCNName = "交易列表")]
        public List<SaveActionInTrade> Trades { get; set; }
    }
}
