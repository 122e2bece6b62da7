using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// ChangeHealthCheckupDateOut
    /// </summary>
    public class ChangeHealthCheckupDateOut : ResultBase
    {
    }
}
