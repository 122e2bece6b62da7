using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Clinic
{
    /// <summary>
    /// UpdateClinicPayRecordPrintStatusIn
    /// </summary>
    public class UpdateClinicPayRecordPrintStatusIn : Serialize
    {
    }
}
