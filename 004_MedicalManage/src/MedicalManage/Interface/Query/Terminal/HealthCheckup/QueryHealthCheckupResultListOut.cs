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
    }
}
