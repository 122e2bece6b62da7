using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Invoice
{
    /// <summary>
    /// ElectronicBillRequest
    /// </summary>
    public class ElectronicBillRequest : Serialize
    {
    }
}
