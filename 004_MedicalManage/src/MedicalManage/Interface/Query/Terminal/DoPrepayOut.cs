using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal
{
    /// <summary>
    /// DoPrepayOut
    /// </summary>
    public class DoPrepayOut : ResultBase
    {
    }
}
