using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Invoice
{
    /// <summary>
    /// UpdateInvoiceStatusOut
    /// </summary>
    public class UpdateInvoiceStatusOut : ResultBase
    {
    }
}
