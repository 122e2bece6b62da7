/*
 * Result for a checkup package lookup: the package code plus a list of its entries.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// QueryHealthCheckupDetailOut
    /// </summary>
    public class QueryHealthCheckupDetailOut : ResultBase
    {
        private string _checkupCode;
        /// <summary>
        /// CheckupCode
        /// </summary>
        [QField(QFieldName = "checkupCode", QFieldCNName = "CheckupCode")]
        public string CheckupCode
        {
            get { return _checkupCode; }
            set { _checkupCode = value; }
        }

        /// <summary>
        /// The list starts empty, so callers can add items straight away. The setter still accepts
        /// null, and List has no QField attribute while CheckupCode does.
        /// </summary>
        private List<QueryHealthCheckupDetailInfo> _list = new List<QueryHealthCheckupDetailInfo>();
        /// <summary>
        /// List
        /// </summary>
        public List<QueryHealthCheckupDetailInfo> List
        {
            get { return _list; }
            set { _list = value; }
        }
    }
}
