/*
 * Input for the in-hospital admission query: card number and type, ID card number and terminal
 * code, all strings.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    public class QueryInHospitalAdmissionInfoIn : Serialize
    {
        public string CardNO { get; set; }
        public string CardTypeID { get; set; }
        public string IDCardNO { get; set; }
        public string TerminalCode { get; set; }
    }
}
