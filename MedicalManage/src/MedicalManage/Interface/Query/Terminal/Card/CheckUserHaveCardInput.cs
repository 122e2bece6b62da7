/*
 * Input for a card check, holding the patient's ID card number and the terminal code, both as
 * plain strings.
 */
namespace MedicalManage.Interface.Query.Terminal.Card
{
    public class CheckUserHaveCardInput
    {
        /// <summary>
        /// 就诊人身份证号
        /// </summary>
        public string PatientIDCardNo { get; set; }

        /// <summary>
        /// 终端号
        /// </summary>
        public string TerminalCode { get; set; }
    }
}
