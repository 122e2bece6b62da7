using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Clinic
{
    /// <summary>
    /// UpdateCaseHistoryPrintStatusOut
    /// </summary>
    public class UpdateCaseHistoryPrintStatusOut : ResultBase
    {
    }
}
