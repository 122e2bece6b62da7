/*
 * Request for one checkup result's detail, made of a terminal code and a checkup serial. Each is a
 * string property tagged with QField whose QFieldName is the camel-cased property name. Both start
 * null, and the setters store any value without checks.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// QueryHealthCheckupResultDetailIn
    /// </summary>
    public class QueryHealthCheckupResultDetailIn : Serialize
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
        /// The serial is text, so leading zeros are kept as given.
        /// </summary>
        private string _checkupSerial;
        /// <summary>
        /// CheckupSerial
        /// </summary>
        [QField(QFieldName = "checkupSerial", QFieldCNName = "CheckupSerial")]
        public string CheckupSerial
        {
            get { return _checkupSerial; }
            set { _checkupSerial = value; }
        }
    }
}
