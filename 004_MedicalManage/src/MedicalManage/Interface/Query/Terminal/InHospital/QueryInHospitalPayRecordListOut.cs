using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    /// <summary>
    /// QueryInHospitalPayRecordListOut
    /// </summary>
    public class QueryInHospitalPayRecordListOut : ResultBase
    {
    }
}
