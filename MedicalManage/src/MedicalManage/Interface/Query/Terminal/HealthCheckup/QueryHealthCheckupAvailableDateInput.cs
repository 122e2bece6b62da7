/*
 * Request for available checkup dates, holding a terminal code and a checkup month as strings.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// QueryHealthCheckupAvailableDateInput
    /// </summary>
    public class QueryHealthCheckupAvailableDateInput : Serialize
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
        /// The month is plain text with no format fixed by this class, so sender and receiver have
        /// to agree on one.
        /// </summary>
        private string _checkupMonth;
        /// <summary>
        /// CheckupMonth
        /// </summary>
        [QField(QFieldName = "checkupMonth", QFieldCNName = "CheckupMonth")]
        public string CheckupMonth
        {
            get { return _checkupMonth; }
            set { _checkupMonth = value; }
        }
    }
}
