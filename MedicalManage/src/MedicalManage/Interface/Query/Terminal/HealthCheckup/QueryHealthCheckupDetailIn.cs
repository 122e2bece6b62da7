/*
 * Request for the contents of one checkup package, identified by a terminal code and a package
 * code, both unchecked strings.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// QueryHealthCheckupDetailIn
    /// </summary>
    public class QueryHealthCheckupDetailIn : Serialize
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
        /// Its QField name "healthCheckUpCode" is the same one the date change request uses for its
        /// package code.
        /// </summary>
        private string _healthCheckUpCode;
        /// <summary>
        /// HealthCheckUpCode
        /// </summary>
        [QField(QFieldName = "healthCheckUpCode", QFieldCNName = "HealthCheckUpCode")]
        public string HealthCheckUpCode
        {
            get { return _healthCheckUpCode; }
            set { _healthCheckUpCode = value; }
        }
    }
}
