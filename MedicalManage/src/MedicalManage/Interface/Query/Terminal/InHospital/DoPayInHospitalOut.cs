/*
 * Adds the TranFlow and TranTime strings to what ResultBase carries; both are null until set, and
 * neither accessor checks its value.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    public class DoPayInHospitalOut : ResultBase
    {
        private string _tranFlow;
        public string TranFlow
        {
            get { return _tranFlow; }
            set { _tranFlow = value; }
        }

        private string _tranTime;
        public string TranTime
        {
            get { return _tranTime; }
            set { _tranTime = value; }
        }
    }
}
