using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Laboratory
{
    /// <summary>
    /// QueryLaboratoryDetailRecordOut
    /// </summary>
    public class QueryLaboratoryDetailRecordOut : ResultBase
    {
    }
}
