/*
 * An empty ResultBase subclass, so it holds only the inherited result fields.
 */
using MedicalManage.Interface.Query.Terminal;

namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    public class UpdateInHospitaPayRecordlPrintOut: ResultBase
    {
        
    }
}
