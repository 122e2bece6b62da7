/*
 * Declares an inpatient info result that adds no members of its own, so it carries only what
 * ResultBase defines.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using System.ComponentModel.DataAnnotations;
using MedicalManage.Common;


namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    public class QueryInHospitalPatientInfoOut : ResultBase
    {
        public QueryInHospitalPatientInfoOut()
        {

        }
    }
}
