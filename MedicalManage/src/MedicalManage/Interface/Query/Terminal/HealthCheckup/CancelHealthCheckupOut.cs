/*
 * Cancel-checkup result with no members beyond those inherited from ResultBase.
 */
namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    public class CancelHealthCheckupOut : ResultBase
    {

    }
}
