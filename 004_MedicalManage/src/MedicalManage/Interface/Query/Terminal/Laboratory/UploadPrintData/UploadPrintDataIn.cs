using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Laboratory.UploadPrintData
{
    /// <summary>
    /// UploadPrintDataIn
    /// </summary>
    public class UploadPrintDataIn : Serialize
    {
    }
}
