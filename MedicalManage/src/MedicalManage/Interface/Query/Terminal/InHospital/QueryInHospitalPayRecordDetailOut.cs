/*
 * Carries one detail row of an in-hospital payment record query on top of ResultBase. It has no
 * logic, so every amount, count and time arrives and leaves as text.
 */
namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    public class QueryInHospitalPayRecordDetailOut : ResultBase
    {
        public string FeeItem { get; set; }
        public string FeeID { get; set; }
        public string FeeName { get; set; }
        public string ItemSpecification { get; set; }
        public string ItemUnit { get; set; }
        public string ItemNumber { get; set; }
        /// <summary>
        /// Prices, quantities and amounts are strings, so any arithmetic on them must parse them
        /// first.
        /// </summary>
        public string ItemPrice { get; set; }
        public string PayAmount { get; set; }
        public string InPatientFlow { get; set; }
        public string PactCode { get; set; }
        public string PactName { get; set; }
        public string TranTime { get; set; }
        public string PactFundAmount { get; set; }
        public string PactSelfAmount { get; set; }
        public string SelfPayAmount { get; set; }
        public string FeeType { get; set; }
        public string HospitalCode { get; set; }
        public string DrugFlag { get; set; }
        public string ExecDept { get; set; }
    }
}
