using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    /// <summary>
    /// DoPurchaseMedicalRecordNoteIn
    /// </summary>
    public class DoPurchaseMedicalRecordNoteIn : Serialize
    {
    }
}
