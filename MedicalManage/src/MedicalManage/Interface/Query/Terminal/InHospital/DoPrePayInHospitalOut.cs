/*
 * Adds TranFlow and InBalance to what ResultBase carries for an inpatient prepayment result, both
 * kept as strings with no checks.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using System.ComponentModel.DataAnnotations;
using MedicalManage.Common;


namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    public class DoPrePayInHospitalOut : ResultBase
    {
        public DoPrePayInHospitalOut()
        {

        }

        private string _TranFlow;

        public string TranFlow
        {
            get { return _TranFlow; }
            set { _TranFlow = value; }
        }

        private string _InBalance;

        public string InBalance
        {
            get { return _InBalance; }
            set { _InBalance = value; }
        }
    }
}
