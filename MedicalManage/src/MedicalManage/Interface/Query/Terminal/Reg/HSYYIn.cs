/*
 * Registration input holding a terminal code, patient ID, card number and a type value, all
 * strings sent under camelCase keys.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// HSYYIn
    /// </summary>
    public class HSYYIn : Serialize
    {
        private string _terminalCode;
        /// <summary>
        /// TerminalCode
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "TerminalCode")]
        public string TerminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }

        /// <summary>
        /// PatientID and CardNO are separate fields; nothing here requires both or checks that they
        /// refer to the same patient.
        /// </summary>
        private string _patientID;
        /// <summary>
        /// PatientID
        /// </summary>
        [QField(QFieldName = "patientID", QFieldCNName = "PatientID")]
        public string PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }

        private string _cardNO;
        /// <summary>
        /// CardNO
        /// </summary>
        [QField(QFieldName = "cardNO", QFieldCNName = "CardNO")]
        public string CardNO
        {
            get { return _cardNO; }
            set { _cardNO = value; }
        }

        /// <summary>
        /// Free text; no set of allowed values is defined or checked in this class, so its meaning
        /// comes from whoever receives it.
        /// </summary>
        private string _type;
        /// <summary>
        /// Type
        /// </summary>
        [QField(QFieldName = "type", QFieldCNName = "Type")]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
