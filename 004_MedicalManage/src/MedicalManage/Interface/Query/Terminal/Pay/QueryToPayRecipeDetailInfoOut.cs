using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Pay
{
    /// <summary>
    /// QueryToPayRecipeDetailInfoOut
    /// </summary>
    public class QueryToPayRecipeDetailInfoOut : ResultBase
    {
    }
}
