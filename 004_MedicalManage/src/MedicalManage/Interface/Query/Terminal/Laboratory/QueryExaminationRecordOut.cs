using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Laboratory
{
    /// <summary>
    /// QueryExaminationRecordOut
    /// </summary>
    public class QueryExaminationRecordOut : ResultBase
    {
    }
}
