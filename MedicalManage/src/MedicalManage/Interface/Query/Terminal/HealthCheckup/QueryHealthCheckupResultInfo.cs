/*
 * Describes one health checkup record as twelve string properties, each a plain wrapper over its
 * own private field. It has no base class, attributes or logic, so every value, including dates,
 * print count and state, is stored as text exactly as set and is never parsed or checked here.
 */
namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    public class QueryHealthCheckupResultInfo
    {
        /// <summary>
        /// 体检单号
        /// </summary>
        private string m_checkupCode;

        public string CheckupCode
        {
            get { return m_checkupCode; }
            set { m_checkupCode = value; }
        }

        /// <summary>
        /// 体检单名称
        /// </summary>
        private string m_checkupName;

        public string CheckupName
        {
            get { return m_checkupName; }
            set { m_checkupName = value; }
        }

        /// <summary>
        /// 体检日期
        /// </summary>
        private string m_checkupDate;

        /// <summary>
        /// Dates are strings, so sorting records by this property orders them as text; only a
        /// fixed-width form such as 2020-01-05 sorts in date order, while 5/1/2020 would not.
        /// </summary>
        public string CheckupDate
        {
            get { return m_checkupDate; }
            set { m_checkupDate = value; }
        }

        /// <summary>
        /// 体检医院
        /// </summary>
        private string m_healthCheckUpHospital;
        public string HealthCheckUpHospital
        {
            get { return m_healthCheckUpHospital; }
            set { m_healthCheckUpHospital = value; }
        }

        /// <summary>
        /// 体检状态
        /// </summary>
        private string m_checkupState;

        /// <summary>
        /// State is free text; no set of allowed values is enforced here.
        /// </summary>
        public string CheckupState
        {
            get { return m_checkupState; }
            set { m_checkupState = value; }
        }

        /// <summary>
        /// 操作日期
        /// </summary>
        private string m_soperDate;

        public string SoperDate
        {
            get { return m_soperDate; }
            set { m_soperDate = value; }
        }

        /// <summary>
        /// 操作人姓名
        /// </summary>
        private string m_semplName;

        public string SemplName
        {
            get { return m_semplName; }
            set { m_semplName = value; }
        }

        /// <summary>
        /// 检查者名称
        /// </summary>
        private string m_emplName;

        public string EmplName
        {
            get { return m_emplName; }
            set { m_emplName = value; }
        }

        /// <summary>
        /// 报告人
        /// </summary>
        private string m_reportPerson;

        public string ReportPerson
        {
            get { return m_reportPerson; }
            set { m_reportPerson = value; }
        }

        /// <summary>
        /// 报告日期
        /// </summary>
        private string m_reportDate;

        public string ReportDate
        {
            get { return m_reportDate; }
            set { m_reportDate = value; }
        }

        /// <summary>
        /// 打印次数
        /// </summary>
        private string m_reportPrintNum;

        /// <summary>
        /// The print count is a string, so incrementing it means parsing it first: "3" becomes 4
        /// only after a numeric conversion.
        /// </summary>
        public string ReportPrintNum
        {
            get { return m_reportPrintNum; }
            set { m_reportPrintNum = value; }
        }

        /// <summary>
        /// 体检流水号
        /// </summary>
        private string m_checkupSerial;

        /// <summary>
        /// The serial number is separate from CheckupCode; nothing here ties the two together or
        /// checks that either is unique.
        /// </summary>
        public string CheckupSerial
        {
            get { return m_checkupSerial; }
            set { m_checkupSerial = value; }
        }
    }
}
