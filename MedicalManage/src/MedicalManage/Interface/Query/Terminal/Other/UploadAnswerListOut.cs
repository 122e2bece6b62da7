/*
 * Result type for uploading an answer list. It adds no members to ResultBase.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    public class UploadAnswerListOut : ResultBase
    {
    }
}
