/*
 * Returns the booked health checkup records as a ResultBase result; the List property creates its
 * backing list on first read, so callers can add items without a null check.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using System.Xml.Serialization;
using Newtonsoft.Json;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// 体检已预约记录查询接口出参
    /// </summary>
    public class QueryPaymentHealthCheckupRecordOut : ResultBase
    {
        private List<QueryPaymentHealthCheckupInfo> _infos = null;
        /// <summary>
        /// 体检预约信息
        /// </summary>
        public List<QueryPaymentHealthCheckupInfo> List
        {
            get
            {
                if (_infos == null)
                {
                    _infos = new List<QueryPaymentHealthCheckupInfo>();
                }
                return _infos;
            }
            set
            {
                if (_infos == null)
                {
                    _infos = new List<QueryPaymentHealthCheckupInfo>();
                }
                // Assigning null stores null, and the next read of List replaces it with a new
                // empty list.
                _infos = value;
            }
        }
    }
}
