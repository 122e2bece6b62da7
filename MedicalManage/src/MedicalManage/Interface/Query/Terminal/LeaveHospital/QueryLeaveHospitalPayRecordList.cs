/*
 * Returns a leave-hospital bill for one inpatient. It holds patient and admission details, the
 * diagnoses, the totals for fees, prepayment, paid and unpaid amounts, the balance, and the split
 * between cash, pooled-fund and account payment, plus a list of fee lines. Every value is a string
 * with a plain get and set, so nothing here computes totals or checks that they agree.
 * QueryInHospitalPayRecordItem holds one fee name and amount for that list.
 */
using System.Collections.Generic;

using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.LeaveHospital
{
    public class QueryLeaveHospitalPayRecordListOut : ResultBase
    {
        /// <summary>
        /// 姓名
        /// </summary>
        private string m_patientName;

        public string PatientName
        {
            get { return m_patientName; }
            set { m_patientName = value; }
        }

        /// <summary>
        /// 性别
        /// </summary>
        private string m_sex;

        public string Sex
        {
            get { return m_sex; }
            set { m_sex = value; }
        }

        /// <summary>
        /// 年龄
        /// </summary>
        private string m_age;

        /// <summary>
        /// Age is text, so any string is accepted unchanged and no range is enforced.
        /// </summary>
        public string Age
        {
            get { return m_age; }
            set { m_age = value; }
        }

        /// <summary>
        /// 住院号
        /// </summary>
        private string m_inHospitalNo;

        public string InHospitalNo
        {
            get { return m_inHospitalNo; }
            set { m_inHospitalNo = value; }
        }

        /// <summary>
        /// 科室名称
        /// </summary>
        private string m_departmentName;

        public string DepartmentName
        {
            get { return m_departmentName; }
            set { m_departmentName = value; }
        }

        /// <summary>
        /// 入院日期
        /// </summary>
        private string m_inHospitalDate;

        /// <summary>
        /// The admission and discharge dates are strings; nothing here checks that
        /// LeaveHospitalDate is later than InHospitalDate or that either is a valid date.
        /// </summary>
        public string InHospitalDate
        {
            get { return m_inHospitalDate; }
            set { m_inHospitalDate = value; }
        }

        /// <summary>
        /// 出院日期
        /// </summary>
        private string m_leaveHospitalDate;

        public string LeaveHospitalDate
        {
            get { return m_leaveHospitalDate; }
            set { m_leaveHospitalDate = value; }
        }

        /// <summary>
        /// 床位
        /// </summary>
        private string m_bedNo;

        public string BedNo
        {
            get { return m_bedNo; }
            set { m_bedNo = value; }
        }

        /// <summary>
        /// 合同编号
        /// </summary>
        private string m_pactNo;

        public string PactNo
        {
            get { return m_pactNo; }
            set { m_pactNo = value; }
        }

        /// <summary>
        /// 住院医生
        /// </summary>
        private string m_doctorStation;

        public string DoctorStation
        {
            get { return m_doctorStation; }
            set { m_doctorStation = value; }
        }

        /// <summary>
        /// 身份证号
        /// </summary>
        private string m_idCardNo;

        /// <summary>
        /// The identity card and insurance card numbers are held as full text; this class does no
        /// masking or shortening.
        /// </summary>
        public string IDCardNo
        {
            get { return m_idCardNo; }
            set { m_idCardNo = value; }
        }

        /// <summary>
        /// 医保卡号
        /// </summary>
        private string m_medicalCertNo;

        public string MedicalCertNo
        {
            get { return m_medicalCertNo; }
            set { m_medicalCertNo = value; }
        }

        /// <summary>
        /// 发卡人
        /// </summary>
        private string m_issuer;

        public string Issuer
        {
            get { return m_issuer; }
            set { m_issuer = value; }
        }

        /// <summary>
        /// 单位名称
        /// </summary>
        private string m_company;

        public string Company
        {
            get { return m_company; }
            set { m_company = value; }
        }

        /// <summary>
        /// 联系地址
        /// </summary>
        private string m_address;

        public string Address
        {
            get { return m_address; }
            set { m_address = value; }
        }

        /// <summary>
        /// 入院诊断
        /// </summary>
        private string m_inHospitalDiag;

        /// <summary>
        /// Both diagnoses are free text with no length or code checks.
        /// </summary>
        public string InHospitalDiag
        {
            get { return m_inHospitalDiag; }
            set { m_inHospitalDiag = value; }
        }

        /// <summary>
        /// 出院诊断
        /// </summary>
        private string m_leaveHospitalDiag;
        public string LeaveHospitalDiag
        {
            get { return m_leaveHospitalDiag; }
            set { m_leaveHospitalDiag = value; }
        }

        /// <summary>
        /// 清单日期
        /// </summary>
        private string m_statisticDate;

        /// <summary>
        /// The bill date is separate from the admission and discharge dates and is stored as given.
        /// </summary>
        public string StatisticDate
        {
            get { return m_statisticDate; }
            set { m_statisticDate = value; }
        }

        /// <summary>
        /// 总金额
        /// </summary>
        private string m_totalFee;

        /// <summary>
        /// The totals are not derived from each other or from list. For example, TotalFee "500.00",
        /// TotalPayment "300.00" and UnPayment "250.00" can all be set together without any check.
        /// </summary>
        public string TotalFee
        {
            get { return m_totalFee; }
            set { m_totalFee = value; }
        }

        /// <summary>
        /// 预付款总额
        /// </summary>
        private string m_totalPrepayment;

        public string TotalPrepayment
        {
            get { return m_totalPrepayment; }
            set { m_totalPrepayment = value; }
        }

        /// <summary>
        /// 已支付总额
        /// </summary>
        private string m_totalPayment;

        public string TotalPayment
        {
            get { return m_totalPayment; }
            set { m_totalPayment = value; }
        }

        /// <summary>
        /// 未支付总额
        /// </summary>
        private string m_unPayment;

        public string UnPayment
        {
            get { return m_unPayment; }
            set { m_unPayment = value; }
        }
        /// <summary>
        /// 余额
        /// </summary>
        private string m_balance;

        /// <summary>
        /// The balance is independent text as well; nothing here sets it from TotalPrepayment minus
        /// TotalPayment.
        /// </summary>
        public string Balance
        {
            get { return m_balance; }
            set { m_balance = value; }
        }

        /// <summary>
        /// 现金金额
        /// </summary>
        private string m_cashPay;
        /// <summary>
        /// CashPay, TongchouPay and AccountPay are stored separately and are not summed into
        /// TotalPayment or any other field here.
        /// </summary>
        public string CashPay
        {
            get { return m_cashPay; }
            set { m_cashPay = value; }
        }

        /// <summary>
        /// 统筹金额
        /// </summary>
        private string m_tongchouPay;
        public string TongchouPay
        {
            get { return m_tongchouPay; }
            set { m_tongchouPay = value; }
        }

        /// <summary>
        /// 账户支付金额
        /// </summary>
        private string m_accountPay;

        public string AccountPay
        {
            get { return m_accountPay; }
            set { m_accountPay = value; }
        }

        /// <summary>
        /// 是否允许打印
        /// </summary>
        private string m_canPrint;

        /// <summary>
        /// CanPrint is a string, not a bool, so the caller decides which text means yes; no parsing
        /// happens in this class.
        /// </summary>
        public string CanPrint
        {
            get { return m_canPrint; }
            set { m_canPrint = value; }
        }

        /// <summary>
        /// 费用明细列表
        /// </summary>
        private List<QueryInHospitalPayRecordItem> m_list;
        /// <summary>
        /// The list starts as null unless it is set, so readers should treat null and empty alike
        /// when a bill has no fee lines.
        /// </summary>
        public List<QueryInHospitalPayRecordItem> list
        {
            get { return m_list; }
            set { m_list = value; }
        }
    }

    /// <summary>
    /// 费用对象
    /// </summary>
    public class QueryInHospitalPayRecordItem
    {
        /// <summary>
        /// 费用名称
        /// </summary>
        private string m_feeName;

        /// <summary>
        /// FeeName and FeeAmount are the only members. An amount such as "12.50" stays text, so
        /// summing the list to compare it with TotalFee means parsing each entry.
        /// </summary>
        public string FeeName
        {
            get { return m_feeName; }
            set { m_feeName = value; }
        }

        /// <summary>
        /// 费用金额
        /// </summary>
        private string m_feeAmount;

        public string FeeAmount
        {
            get { return m_feeAmount; }
            set { m_feeAmount = value; }
        }

    }
}
