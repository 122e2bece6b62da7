using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.LeaveHospital
{
    /// <summary>
    /// QueryLeaveHospitalPaymentSettlementOut
    /// </summary>
    public class QueryLeaveHospitalPaymentSettlementOut : ResultBase
    {
    }
}
