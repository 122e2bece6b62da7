/*
 * Reply object for a terminal pay-and-pre-register call, extending ResultBase with string
 * properties for the flow numbers, doctor, visit time and number, patient, fees, department and
 * balance. Each property only reads and writes its private field, with no checks or conversion, so
 * every value is null until a caller sets it.
 */
namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// 终端交费预挂号应答
    /// </summary>
    public class PayPreRegOut : ResultBase
    {
        /// <summary>
        /// Transaction flow and registration flow are separate values, and nothing in this class
        /// ties one to the other.
        /// </summary>
        private string tranFlow;
        /// <summary>
        /// 交易流水
        /// </summary>
        public string TranFlow
        {
            get { return tranFlow; }
            set { tranFlow = value; }
        }
        private string regFlow;
        /// <summary>
        /// 挂号流水
        /// </summary>
        public string RegFlow
        {
            get { return regFlow; }
            set { regFlow = value; }
        }
        private string doctorCode;
        /// <summary>
        /// 医生代码
        /// </summary>
        public string DoctorCode
        {
            get { return doctorCode; }
            set { doctorCode = value; }
        }
        private string seeTime;
        /// <summary>
        /// 看诊时间
        /// </summary>
        public string SeeTime
        {
            get { return seeTime; }
            set { seeTime = value; }
        }
        private string seeNo;
        /// <summary>
        /// 看诊号
        /// </summary>
        public string SeeNo
        {
            get { return seeNo; }
            set { seeNo = value; }
        }
        private string regType;
        /// <summary>
        /// 挂号类型
        /// </summary>
        public string RegType
        {
            get { return regType; }
            set { regType = value; }
        }
        private string patientName;
        /// <summary>
        /// 患者姓名
        /// </summary>
        public string PatientName
        {
            get { return patientName; }
            set { patientName = value; }
        }
        private string patientID;
        /// <summary>
        /// 患者编号
        /// </summary>
        public string PatientID
        {
            get { return patientID; }
            set { patientID = value; }
        }
        private string feeType;
        /// <summary>
        /// 发票类型
        /// </summary>
        public string FeeType
        {
            get { return feeType; }
            set { feeType = value; }
        }
        /// <summary>
        /// The fee is held as a string, so it is not parsed or range-checked here; a reader must
        /// convert it and handle null or non-numeric text.
        /// </summary>
        private string feeItem;
        /// <summary>
        /// 费用
        /// </summary>
        public string FeeItem
        {
            get { return feeItem; }
            set { feeItem = value; }
        }
        /// <summary>
        /// The department name, department address and doctor name below have no XML doc comments
        /// but behave like the other properties: unchecked string fields that are null by default.
        /// </summary>
        private string departmentName;

        public string DepartmentName
        {
            get { return departmentName; }
            set { departmentName = value; }
        }
        private string departmentAddress;

        public string DepartmentAddress
        {
            get { return departmentAddress; }
            set { departmentAddress = value; }
        }
        private string doctorName;

        public string DoctorName
        {
            get { return doctorName; }
            set { doctorName = value; }
        }
        /// <summary>
        /// Like FeeItem, the balance is text; nothing here ensures it is numeric or non-null, so
        /// callers that compute with it must parse and check it first.
        /// </summary>
        private string balance;
        /// <summary>
        /// 账户余额
        /// </summary>
        public string Balance
        {
            get { return balance; }
            set { balance = value; }
        }
    }
}
