/*
 * Plain input for a patient lookup by ID card. With Required on both properties, validation fails
 * when either one is null, empty or whitespace.
 */
using System.ComponentModel.DataAnnotations;

namespace MedicalManage.Interface.Query.Terminal.System
{
    public class QueryPatientInfoByIdNOInput
    {
        [Required(ErrorMessage = "不允许为空")]
        public string PatientIDCardNo { get; set; }
        [Required(ErrorMessage = "不允许为空")]
        public string TerminalCode { get; set; }
    }

}
