
/*
 * Result type derived from ResultBase that adds no members.
 */
namespace MedicalManage.Interface.Query.Terminal.Backend
{
    public class UploadInspectionRecordOut : ResultBase
    {
    }
}
