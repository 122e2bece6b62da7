/*
 * Result wrapper that adds a list of checkup result entries on top of ResultBase.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// QueryHealthCheckupResultListOut
    /// </summary>
    public class QueryHealthCheckupResultListOut : ResultBase
    {
        /// <summary>
        /// Starts as an empty list so readers can iterate without a null check, though the setter
        /// still accepts null.
        /// </summary>
        private List<QueryHealthCheckupResultInfo> _list = new List<QueryHealthCheckupResultInfo>();
        /// <summary>
        /// List
        /// </summary>
        public List<QueryHealthCheckupResultInfo> List
        {
            get { return _list; }
            set { _list = value; }
        }
    }
}
