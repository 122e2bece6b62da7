/*
 * Result of a checkup payment, derived from ResultBase. It adds only the checkup serial code as a
 * string, under the same QField name that the date change request uses.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// DoPayHealthCheckupOut
    /// </summary>
    public class DoPayHealthCheckupOut : ResultBase
    {
        private string _checkUpSnCode;
        /// <summary>
        /// CheckUpSnCode
        /// </summary>
        [QField(QFieldName = "checkUpSnCode", QFieldCNName = "CheckUpSnCode")]
        public string CheckUpSnCode
        {
            get { return _checkUpSnCode; }
            set { _checkUpSnCode = value; }
        }
    }
}
