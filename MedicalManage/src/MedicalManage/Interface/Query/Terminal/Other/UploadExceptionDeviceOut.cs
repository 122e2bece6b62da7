/*
 * Adds no members, so it carries exactly what ResultBase declares.
 */
namespace MedicalManage.Interface.Query.Terminal.Other
{
    public class UploadExceptionDeviceOut : ResultBase
    {
    }
}
