using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Bills
{
    /// <summary>
    /// BillItem
    /// </summary>
    public class BillItem : Serialize
    {
    }
}
