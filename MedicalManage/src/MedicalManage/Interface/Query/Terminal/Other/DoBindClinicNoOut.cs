/*
 * Internal result type over ResultBase that adds no members.
 */
namespace MedicalManage.Interface.Query.Terminal.Other
{
    class DoBindClinicNoOut:ResultBase
    {
    }
}
