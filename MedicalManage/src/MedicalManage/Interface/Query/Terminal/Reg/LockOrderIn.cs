/*
 * Carries a request to lock a schedule slot for a patient, identified by schedule item code,
 * patient ID, transaction serial and terminal code.
 */
using MedicalManage.Common;
using System.ComponentModel.DataAnnotations;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// All four properties are Required, so under DataAnnotations validation a null, empty or
    /// whitespace value fails with the same error message. TransFlow is tagged TransactionId.
    /// </summary>
    public class LockOrderIn : Base.Serialize
    {
        /// <summary>
        /// 排班编号
        /// </summary>
        [QField(QFieldName = "ScheduleItemCode", QFieldCNName = "排班编号")]
        [Required(ErrorMessage = "空错误")]
        public string ScheduleItemCode { get; set; }

        /// <summary>
        /// 患者编号
        /// </summary>
        [Required(ErrorMessage = "空错误")]
        [QField(QFieldName = "PatientID", QFieldCNName = "患者编号")]
        public string PatientID { get; set; }
        
        /// <summary>
        /// 交易流水号
        /// </summary>
        [QField(QFieldName = "TransactionId", QFieldCNName = "交易流水号")]
        [Required(ErrorMessage = "空错误")]
        public string TransFlow { get; set; }

        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        [Required(ErrorMessage = "空错误")]
        public string TerminalCode { get; set; }
    }
}
