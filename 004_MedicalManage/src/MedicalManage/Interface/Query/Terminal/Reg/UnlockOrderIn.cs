using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// UnlockOrderIn
    /// </summary>
    public class UnlockOrderIn : Serialize
    {
    }
}
