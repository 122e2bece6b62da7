using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Clinic
{
    /// <summary>
    /// QueryClinicPayRecordDetailIn
    /// </summary>
    public class QueryClinicPayRecordDetailIn : Serialize
    {
    }
}
