/*
 * Input for a to-pay recipe query that holds three strings. Each property carries a QField tag
 * with a field name and a Chinese label, and reads and writes its backing field without checks.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Pay
{
    public class QueryToPayRecipeInfoIn:Serialize 
    {
        private string regFlow;

        [QField(QFieldName = "regFlow", QFieldCNName = "挂号流水")]
        public string RegFlow
        {
            get { return regFlow; }
            set { regFlow = value; }
        }
        private string patientID;

        /// <summary>
        /// The QField name here is patientNO, not the property's own name.
        /// </summary>
        [QField(QFieldName = "patientNO", QFieldCNName = "患者编号")]
        public string PatientID
        {
            get { return patientID; }
            set { patientID = value; }
        }
        private string terminalCode;

        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return terminalCode; }
            set { terminalCode = value; }
        }
    }
}
