/*
 * Result listing available health-checkup dates; reading List never returns null, because the
 * getter creates an empty list on demand.
 */
using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    public class QueryHealthCheckupAvailableDateOut : ResultBase
    {
        public List<HealthCheckupAvailableDateInfo> List
        {
            get
            {
                if (_infos == null)
                {
                    _infos = new List<HealthCheckupAvailableDateInfo>();
                }
                return _infos;
            }
            set
            {
                if (_infos == null)
                {
                    _infos = new List<HealthCheckupAvailableDateInfo>();
                }
                // Assigning null is accepted, and the next read then replaces it with a new empty
                // list.
                _infos = value;

            }
        }
        List<HealthCheckupAvailableDateInfo> _infos = null;
    }
}
