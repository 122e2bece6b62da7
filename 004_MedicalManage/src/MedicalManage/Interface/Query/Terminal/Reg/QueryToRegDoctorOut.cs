using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// QueryToRegDoctorOut
    /// </summary>
    public class QueryToRegDoctorOut : ResultBase
    {
    }
}
