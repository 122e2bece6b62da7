using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    /// <summary>
    /// QueryInHospitalPayRecordDetailIn
    /// </summary>
    public class QueryInHospitalPayRecordDetailIn : Serialize
    {
    }
}
