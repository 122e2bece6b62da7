/*
 * Input for a patient lookup by patient number and terminal code. Both properties carry Required,
 * so DataAnnotations validation fails with the given message when either is null, empty or only
 * whitespace.
 */
using System.ComponentModel.DataAnnotations;
namespace MedicalManage.Interface.Query.Terminal.System
{
    public class QueryPatientInfoByPatientNOInput
    {
        /// <summary>
        /// 患者ID
        /// </summary>
        [Required(ErrorMessage = "不允许为空")]
        public string PatientNO { get => _PatientNO; set => _PatientNO = value; }

        /// <summary>
        /// 终端编码
        /// </summary>
        [Required(ErrorMessage = "不允许为空")]
        public string TerminalCode { get => _TerminalCode; set => _TerminalCode = value; }
        private string _PatientNO;
        private string _TerminalCode;
    }
}
