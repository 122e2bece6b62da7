/*
 * Carries a patient ID for an epidemiological survey request, with no QField tag and no logic.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    /// <summary>
    /// 流调
    /// </summary>
    public class EpidemiologyIn : Serialize
    {
        private string patientID;

        public string PatientID
        {
            get { return patientID; }
            set { patientID = value; }
        }
    }
}
