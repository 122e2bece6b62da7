using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal
{
    /// <summary>
    /// GetDiseaseBalanceIn
    /// </summary>
    public class GetDiseaseBalanceIn : Serialize
    {
    }
}
