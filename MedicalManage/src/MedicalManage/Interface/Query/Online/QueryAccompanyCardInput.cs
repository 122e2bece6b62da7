/*
 * Input holding one inpatient identifier string on the Serialize base, stored as given with no
 * validation.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using Newtonsoft.Json;

namespace MedicalManage.Interface.Query.Online
{
    public class QueryAccompanyCardInput: Serialize
    {
        private string _InPatientID;
        public string InPatientID
        {
            get { return _InPatientID; }
            set { _InPatientID = value; }
        }
    }
}
