using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    /// <summary>
    /// DoApplyInHospitalAdmissionIn
    /// </summary>
    public class DoApplyInHospitalAdmissionIn : Serialize
    {
    }
}
