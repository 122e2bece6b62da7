/*
 * Result of the in-hospital admission query. It extends ResultBase rather than Serialize, and
 * every field it adds is a string with no QField mapping.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    public class QueryInHospitalAdmissionInfoOut : ResultBase
    {
        public string IDCardNO { get; set; }
        public string InHospitalnumber { get; set; }
        public string InPatientName { get; set; }
        public string AppointmentNO { get; set; }
        public string InPatientBedNO { get; set; }
        public string DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        /// <summary>
        /// PrePayAmount and PrePayBalance are separate string fields; nothing here derives one from
        /// the other.
        /// </summary>
        public string PrePayAmount { get; set; }
        public string IsPact { get; set; }
        public string PactNO { get; set; }
        public string MedicalTypeName { get; set; }
        public string Status { get; set; }
        public string HisFlow { get; set; }
        public string PrePayBalance { get; set; }
    }
}
