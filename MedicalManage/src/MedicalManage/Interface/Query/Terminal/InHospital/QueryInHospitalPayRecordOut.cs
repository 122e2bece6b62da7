/*
 * Returns one inpatient stay's payment summary on top of ResultBase: stay dates, bed and
 * department, totals and prepayment, a fee description and item count, and a split of the cost
 * into pooled insurance, insurance account, self-paid and out-of-pool amounts. Every value is a
 * string with no QField tag, and the accessors do no arithmetic, so nothing here makes the parts
 * add up to Amount.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using System.ComponentModel.DataAnnotations;
using MedicalManage.Common;


namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    public class QueryInHospitalPayRecordOut : ResultBase
    {
        public QueryInHospitalPayRecordOut()
        {

        }

        private string _InPatientID;
        /// <summary>
        /// 住院记录编号
        /// </summary>
        public string InPatientID
        {
            get { return _InPatientID; }
            set { _InPatientID = value; }
        }

        /// <summary>
        /// StartDate and EndDate are text; nothing here requires EndDate to be set or to fall after
        /// StartDate.
        /// </summary>
        private string _StartDate;
        /// <summary>
        /// 住院日期
        /// </summary>
        public string StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        private string _EndDate;
        /// <summary>
        /// 出院日期
        /// </summary>
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }

        private string _InPatientBedNO;
        /// <summary>
        /// 病床号
        /// </summary>
        public string InPatientBedNO
        {
            get { return _InPatientBedNO; }
            set { _InPatientBedNO = value; }
        }

        private string _DepartmentName;
        /// <summary>
        /// 科室名称
        /// </summary>
        public string DepartmentName
        {
            get { return _DepartmentName; }
            set { _DepartmentName = value; }
        }

        /// <summary>
        /// Amount, PrePayAmount and the payment split are independent strings: for example Amount
        /// 1000.00 with MedicalTCFee 600.00, MedicalAccountFee 100.00 and SelfFee 300.00 is stored
        /// as given, and a set that does not add up is stored just the same.
        /// </summary>
        private string _Amount;
        /// <summary>
        /// 总费用
        /// </summary>
        public string Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        private string _PrePayAmount;
        /// <summary>
        /// 预存金额
        /// </summary>
        public string PrePayAmount
        {
            get { return _PrePayAmount; }
            set { _PrePayAmount = value; }
        }

        private string _FeeItem;
        /// <summary>
        /// 用于说明费用明细
        /// </summary>
        public string FeeItem
        {
            get { return _FeeItem; }
            set { _FeeItem = value; }
        }

        /// <summary>
        /// SettleItemCount is a count held as text, so a caller that loops over items must parse it
        /// and cope with null or non-numeric input.
        /// </summary>
        private string _SettleItemCount;
        /// <summary>
        /// 明细项目数
        /// </summary>
        public string SettleItemCount
        {
            get { return _SettleItemCount; }
            set { _SettleItemCount = value; }
        }

        /// <summary>
        /// IsPact, PactNO, HisFlow and PactFlow have no comment or attribute; this class gives them
        /// no meaning and only stores and returns them.
        /// </summary>
        private string _IsPact;

        public string IsPact
        {
            get { return _IsPact; }
            set { _IsPact = value; }
        }

        private string _PactNO;

        public string PactNO
        {
            get { return _PactNO; }
            set { _PactNO = value; }
        }

        private string _HisFlow;

        public string HisFlow
        {
            get { return _HisFlow; }
            set { _HisFlow = value; }
        }

        private string _PactFlow;

        public string PactFlow
        {
            get { return _PactFlow; }
            set { _PactFlow = value; }
        }

        private string _MedicalTCFee;
        /// <summary>
        /// 医保统筹支付
        /// </summary>
        public string MedicalTCFee
        {
            get { return _MedicalTCFee; }
            set { _MedicalTCFee = value; }
        }

        private string _MedicalAccountFee;
        /// <summary>
        /// 医保账户支付
        /// </summary>
        public string MedicalAccountFee
        {
            get { return _MedicalAccountFee; }
            set { _MedicalAccountFee = value; }
        }

        private string _SelfFee;
        /// <summary>
        /// 自付金额
        /// </summary>
        public string SelfFee
        {
            get { return _SelfFee; }
            set { _SelfFee = value; }
        }

        private string _SuppleFee;
        /// <summary>
        /// 统筹外支付金额
        /// </summary>
        public string SuppleFee
        {
            get { return _SuppleFee; }
            set { _SuppleFee = value; }
        }

        /// <summary>
        /// SuppleStatus is text, so the values that mark items needing a make-up payment are set by
        /// the code that fills it, not by this class.
        /// </summary>
        private string _SuppleStatus;
        /// <summary>
        /// 有无需要补差的项目
        /// </summary>
        public string SuppleStatus
        {
            get { return _SuppleStatus; }
            set { _SuppleStatus = value; }
        }
    }
}
