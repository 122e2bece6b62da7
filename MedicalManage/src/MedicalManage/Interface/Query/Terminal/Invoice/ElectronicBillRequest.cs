/*
 * Request holding a terminal code and a patient ID, both QField-tagged strings. Unlike most
 * classes here, its terminal property is spelled terminalCode in lower camel case, matching its
 * QFieldName.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Invoice
{
    /// <summary>
    /// ElectronicBillRequest
    /// </summary>
    public class ElectronicBillRequest : Serialize
    {
        private string _terminalCode;
        /// <summary>
        /// terminalCode
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "terminalCode")]
        public string terminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }

        /// <summary>
        /// Uses QFieldName patientId, with a lower-case d.
        /// </summary>
        private string _patientId;
        /// <summary>
        /// PatientId
        /// </summary>
        [QField(QFieldName = "patientId", QFieldCNName = "PatientId")]
        public string PatientId
        {
            get { return _patientId; }
            set { _patientId = value; }
        }
    }
}
