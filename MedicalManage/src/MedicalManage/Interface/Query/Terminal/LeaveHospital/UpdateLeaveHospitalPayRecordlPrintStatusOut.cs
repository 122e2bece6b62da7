using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.LeaveHospital
{
    /// <summary>
    /// UpdateLeaveHospitalPayRecordlPrintStatusOut
    /// </summary>
    public class UpdateLeaveHospitalPayRecordlPrintStatusOut : ResultBase
    {
    }
}
