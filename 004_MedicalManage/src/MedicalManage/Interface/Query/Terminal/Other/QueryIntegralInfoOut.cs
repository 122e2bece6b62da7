using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    /// <summary>
    /// QueryIntegralInfoOut
    /// </summary>
    public class QueryIntegralInfoOut : ResultBase
    {
    }
}
