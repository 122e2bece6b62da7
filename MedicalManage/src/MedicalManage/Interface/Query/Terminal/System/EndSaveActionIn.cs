/*
 * Request naming one record by a string ID, with no base class or attributes.
 */
namespace MedicalManage.Interface.Query.Terminal.System
{
    public class EndSaveActionIn
    {
        public string ID { get; set; }

    }
}
