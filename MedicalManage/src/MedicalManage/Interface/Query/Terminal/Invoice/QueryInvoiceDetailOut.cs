using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Terminal.Invoice
{
    /// <summary>
    /// Response for one invoice's detail. Every amount is carried as a string, so this class does
    /// no arithmetic, rounding or currency formatting; callers parse and format them.
    /// </summary>
    public class QueryInvoiceDetailOut : ResultBase
    {
        //InvoiceSN	会话编号	
        //PatientName	患者姓名	
        //ClinicNo	业务流水号	
        //HospitalType	医院等级	 --	"1：三甲
        //2：三乙
        //3：其他"
        //ClinicType	就诊类型	 	"1：门诊收费明细
        //2：住院收费明细”
        //CityCareType	异地医保类型	
        //CityCareCate	异地医保险种	
        //CityCareID	异地医保编号	
        //SendWindowMessag	三代收费写卡推票据号	     
        //PayType	支付方式编码	医保统筹（自费-医保内（全自费）	
        //TotalFee	费用总金额	到角，如果有纠纷
        //TotalFeeBig	费用总金额大写	
        //SocialAccPay	医保个人账户支付	
        //OwnAccPay	本人账户支付	
        //OtherPay	其它福利支付	
        //OwnPay	个人负担	
        //Receivable	超统筹费用	＝统筹部分费用－个人负担－个人账户
        //Payee	收款人	
        //SeeNo - SeeNo	就诊次数	
        //Dept - Dept	就诊科室	
        //RegLevel - RegLevel	医师等级	
        //List - Detail对象集合	


        private string m_InvoiceSN;
        private string m_PatientName;
        private string m_ClinicNO;
        private string m_HospitalType;
        private string m_ClinicType;
        private string m_CityCareType;
        private string m_CityCareCate;
        private string m_CityCareID;
        private string m_SendWindowMessage;
        private string m_PayType;
        private string m_TotalFee;
        private string m_TotalFeeBig;
        private string m_SocialAccPay;
        private string m_OwnAccPay;
        private string m_OtherPay;
        private string m_OwnPay;
        private string m_Receivable;
        private string m_Payee;
        private string m_SeeNo;
        private string m_Dept;
        private string m_RegLevel;
        private List<QueryInvoiceDetailOutItem> m_List;

        /// <summary>
        /// The list starts out empty so a caller can add items or iterate at once without a null
        /// check.
        /// </summary>
        public QueryInvoiceDetailOut()
        {
            List = new List<QueryInvoiceDetailOutItem>();
        }

        /// <summary>
        /// 会话编号
        /// </summary>
        public string InvoiceSN
        {
            get { return m_InvoiceSN; }
            set { m_InvoiceSN = value; }
        }

        /// <summary>
        /// 患者姓名
        /// </summary>
        public string PatientName
        {
            get { return m_PatientName; }
            set { m_PatientName = value; }
        }

        /// <summary>
        /// 业务流水号
        /// </summary>
        public string ClinicNO
        {
            get { return m_ClinicNO; }
            set { m_ClinicNO = value; }
        }

        /// <summary>
        /// 医院等级
        /// （"1：三甲/2：三乙/3：其他"）
        /// </summary>
        public string HospitalType
        {
            // Stored as the code string "1", "2" or "3", not as an enum, so an unlisted code
            // passes through unchecked.
            get { return m_HospitalType; }
            set { m_HospitalType = value; }
        }

        /// <summary>
        /// 就诊类型
        /// （"1：门诊收费明细/2：住院收费明细”）
        /// </summary>
        public string ClinicType
        {
            // "1" marks outpatient charge detail and "2" marks inpatient; nothing here restricts
            // the value to those two.
            get { return m_ClinicType; }
            set { m_ClinicType = value; }
        }

        /// <summary>
        /// 异地医保类型                                
        /// 读卡时返回的字段                            
        /// </summary>
        public string CityCareType
        {
            get { return m_CityCareType; }
            set { m_CityCareType = value; }
        }

        /// <summary>
        /// 异地医保险种
        /// 读卡时返回的字段，原参保地医保类型
        /// </summary>
        public string CityCareCate
        {
            get { return m_CityCareCate; }
            set { m_CityCareCate = value; }
        }

        /// <summary>
        /// 异地医保编号 
        /// </summary>
        public string CityCareID
        {
            get { return m_CityCareID; }
            set { m_CityCareID = value; }
        }

        /// <summary>
        /// 三代收费写卡推票据号
        /// </summary>
        public string SendWindowMessage
        {
            get { return m_SendWindowMessage; }
            set { m_SendWindowMessage = value; }
        }

        /// <summary>
        /// 支付方式编码
        /// </summary>
        public string PayType
        {
            get { return m_PayType; }
            set { m_PayType = value; }
        }

        /// <summary>
        /// 费用总金额
        /// </summary>
        public string TotalFee
        {
            // Kept as text, so precision and the unit follow whatever the sender wrote.
            get { return m_TotalFee; }
            set { m_TotalFee = value; }
        }

        /// <summary>
        /// 费用总金额大写
        /// </summary>
        public string TotalFeeBig
        {
            get { return m_TotalFeeBig; }
            set { m_TotalFeeBig = value; }
        }

        /// <summary>
        /// 医保个人账户支付
        /// </summary>
        public string SocialAccPay
        {
            get { return m_SocialAccPay; }
            set { m_SocialAccPay = value; }
        }

        /// <summary>
        /// 本人账户支付
        /// </summary>
        public string OwnAccPay
        {
            get { return m_OwnAccPay; }
            set { m_OwnAccPay = value; }
        }

        /// <summary>
        /// 其它福利支付
        /// </summary>
        public string OtherPay
        {
            get { return m_OtherPay; }
            set { m_OtherPay = value; }
        }

        /// <summary>
        /// 个人负担
        /// </summary>
        public string OwnPay
        {
            get { return m_OwnPay; }
            set { m_OwnPay = value; }
        }

        /// <summary>
        /// 超统筹费用
        /// ＝统筹部分费用－个人负担－个人账户
        /// </summary>
        public string Receivable
        {
            // This is stored, not computed; whoever fills it must keep it consistent with the
            // other amounts. For example, a pooled-part fee of 100, an own burden of 30 and a
            // personal account of 20 give 100 - 30 - 20 = 50.
            get { return m_Receivable; }
            set { m_Receivable = value; }
        }

        /// <summary>
        /// 收款人
        /// </summary>
        public string Payee
        {
            get { return m_Payee; }
            set { m_Payee = value; }
        }

        /// <summary>
        /// 就诊次数
        /// </summary>
        public string SeeNo
        {
            // This is a visit count held as a string, so "3" and "03" are not treated as equal
            // here.
            get { return m_SeeNo; }
            set { m_SeeNo = value; }
        }

        /// <summary>
        /// 就诊科室
        /// </summary>
        public string Dept
        {
            get { return m_Dept; }
            set { m_Dept = value; }
        }

        /// <summary>
        /// 医师等级
        /// </summary>
        public string RegLevel
        {
            get { return m_RegLevel; }
            set { m_RegLevel = value; }
        }

        /// <summary>
        /// 明细集合
        /// </summary>
        public List<QueryInvoiceDetailOutItem> List
        {
            // The setter accepts any list, including null, which replaces the empty list made in
            // the constructor.
            get { return m_List; }
            set { m_List = value; }
        }
    }
}
