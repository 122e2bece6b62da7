using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Clinic
{
    /// <summary>
    /// UpdateClinicPayRecordPrintStatusOut
    /// </summary>
    public class UpdateClinicPayRecordPrintStatusOut : ResultBase
    {
    }
}
