using Newtonsoft.Json;

namespace MedicalManage.Interface.Query.Terminal.Card
{
    /// <summary>
    /// 患者账户信息
    /// </summary>
    public class QueryPatientInfoOut : ResultBase
    {
        /// <summary>
        /// 患者唯一编号
        /// </summary>
        private string patientID;

        /// <summary>
        /// 患者唯一编号
        /// </summary>
        public string PatientID
        {
            // The identifier is held as text with no presence check, so null or an empty string
            // passes through unchanged.
            set { patientID = value; }
            get { return patientID; }

        }

        /// <summary>
        /// 患者姓名
        /// </summary>
        private string patientName;

        /// <summary>
        /// 患者姓名
        /// </summary>
        public string PatientName
        {
            set { patientName = value; }
            get { return patientName; }

        }

        /// <summary>
        /// 患者性别
        /// </summary>
        private string patientSex;

        /// <summary>
        /// 患者性别
        /// </summary>
        public string PatientSex
        {
            set { patientSex = value; }
            get { return patientSex; }

        }

        /// <summary>
        /// 患者身份证件号码
        /// </summary>
        private string patientIDCardNO;

        /// <summary>
        /// 患者身份证件号码
        /// </summary>
        public string PatientIDCardNO
        {
            set { patientIDCardNO = value; }
            get { return patientIDCardNO; }

        }

        /// <summary>
        /// 余额
        /// </summary>
        private string balance;

        /// <summary>
        /// 余额
        /// </summary>
        public string Balance
        {
            // The balance is text, not a number. Parse it before doing any arithmetic, and expect
            // null when the response leaves it out. This class fixes no number format or decimal
            // scale.
            set { balance = value; }
            get { return balance; }

        }


        /// <summary>
        /// 患者出生日期
        /// </summary>
        private string patientBirthday;

        /// <summary>
        /// 患者出生日期
        /// </summary>
        public string PatientBirthday
        {
            // Birthday and age are stored separately. Setting one never recomputes the other, so
            // the two can disagree.
            set { patientBirthday = value; }
            get { return patientBirthday; }

        }

        /// <summary>
        /// 患者年龄
        /// </summary>
        private string patientAge;

        /// <summary>
        /// 患者年龄
        /// </summary>
        public string PatientAge
        {
            set { patientAge = value; }
            get { return patientAge; }

        }

        /// <summary>
        /// 患者联系电话
        /// </summary>
        private string patientTelephone;

        /// <summary>
        /// 患者联系电话
        /// </summary>
        public string PatientTelephone
        {
            set { patientTelephone = value; }
            get { return patientTelephone; }

        }

        /// <summary>
        /// 地址
        /// </summary>
        private string address;

        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            set { address = value; }
            get { return address; }

        }

        /// <summary>
        /// 个人合同代码
        /// </summary>
        private string pactCode;

        /// <summary>
        /// 个人合同代码
        /// </summary>
        public string PactCode
        {
            set { pactCode = value; }
            get { return pactCode; }

        }

        /// <summary>
        /// 患者卡状态
        /// </summary>
        private string cardStates;

        /// <summary>
        /// 患者卡状态
        /// </summary>
        public string CardStates
        {
            // The card state is free text, and this class defines no allowed values.
            set { cardStates = value; }
            get { return cardStates; }

        }

        /// <summary>
        /// 患者当前住院号
        /// </summary>
        private string inHospitalID;

        /// <summary>
        /// 患者当前住院号
        /// </summary>
        public string InHospitalID
        {
            // InHospitalID is separate from InHospitalInfo.InPatientID. Setting one never updates
            // the other.
            set { inHospitalID = value; }
            get { return inHospitalID; }

        }

        /// <summary>
        /// 患者住院信息
        /// </summary>
        private QueryPatientInfoOutInHospital inHospitalInfo;

        /// <summary>
        /// 患者住院信息
        /// </summary>
        public QueryPatientInfoOutInHospital InHospitalInfo
        {
            // Nested stay details. This is null whenever the JSON has no such object, so check it
            // before reading InPatientFlow or any other member.
            set { inHospitalInfo = value; }
            get { return inHospitalInfo; }

        }

        /// <summary>
        /// 患者相片
        /// </summary>
        private string picBase64;

        /// <summary>
        /// 患者相片
        /// </summary>
        [JsonIgnore]
        public string PicBase64
        {
            // [JsonIgnore] makes Newtonsoft.Json skip this property in both directions. The photo
            // is never written into the JSON and never read back from it, so after deserialization
            // it stays null until code sets it.
            set { picBase64 = value; }
            get { return picBase64; }

        }

        /// <summary>
        /// 开卡方银行卡号
        /// </summary>
        private string bankCardNO;

        /// <summary>
        /// 开卡方银行卡号
        /// </summary>
        public string BankCardNO
        {
            set { bankCardNO = value; }
            get { return bankCardNO; }
        }

        /// <summary>
        /// 卡号
        /// </summary>
        private string cardNO;

        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNO
        {
            // CardNO is the patient card number. BankCardNO above is a separate field that is set
            // on its own.
            set { cardNO = value; }
            get { return cardNO; }
        }

    }

    /// <summary>
    /// 患者住院信息
    /// </summary>
    public class QueryPatientInfoOutInHospital : ResultBase
    {

        /// <summary>
        /// 住院流水号
        /// </summary>
        private string inPatientFlow;

        /// <summary>
        /// 住院流水号
        /// </summary>
        public string InPatientFlow
        {
            set { inPatientFlow = value; }
            get { return inPatientFlow; }

        }

        /// <summary>
        /// 住院号
        /// </summary>
        private string inPatientID;

        /// <summary>
        /// 住院号
        /// </summary>
        public string InPatientID
        {
            set { inPatientID = value; }
            get { return inPatientID; }

        }

        /// <summary>
        /// 姓名
        /// </summary>
        private string patientName;

        /// <summary>
        /// 姓名
        /// </summary>
        public string PatientName
        {
            set { patientName = value; }
            get { return patientName; }

        }

        /// <summary>
        /// 性别
        /// </summary>
        private string patientSex;

        /// <summary>
        /// 性别
        /// </summary>
        public string PatientSex
        {
            set { patientSex = value; }
            get { return patientSex; }

        }

        /// <summary>
        /// 出生日期
        /// </summary>
        private string patientBirthday;

        /// <summary>
        /// 出生日期
        /// </summary>
        public string PatientBirthday
        {
            set { patientBirthday = value; }
            get { return patientBirthday; }

        }

        /// <summary>
        /// 年龄
        /// </summary>
        private string patientAge;

        /// <summary>
        /// 年龄
        /// </summary>
        public string PatientAge
        {
            set { patientAge = value; }
            get { return patientAge; }

        }

        /// <summary>
        /// 入院日期
        /// </summary>
        private string inDate;

        /// <summary>
        /// 入院日期
        /// </summary>
        public string InDate
        {
            // Admission and discharge dates are unparsed strings. The class does not check their
            // order.
            set { inDate = value; }
            get { return inDate; }

        }

        /// <summary>
        /// 出院日期
        /// </summary>
        private string outPatientDate;

        /// <summary>
        /// 出院日期
        /// </summary>
        public string OutPatientDate
        {
            set { outPatientDate = value; }
            get { return outPatientDate; }

        }

        /// <summary>
        /// 状态
        /// </summary>
        private string status;

        /// <summary>
        /// 状态
        /// </summary>
        public string Status
        {
            set { status = value; }
            get { return status; }

        }

        /// <summary>
        /// 床位编码
        /// </summary>
        private string bedNO;

        /// <summary>
        /// 床位编码
        /// </summary>
        public string BedNO
        {
            set { bedNO = value; }
            get { return bedNO; }

        }

        /// <summary>
        /// 科室编码
        /// </summary>
        private string departmentCode;

        /// <summary>
        /// 科室编码
        /// </summary>
        public string DepartmentCode
        {
            set { departmentCode = value; }
            get { return departmentCode; }

        }

        /// <summary>
        /// 科室名称
        /// </summary>
        private string departmentName;

        /// <summary>
        /// 科室名称
        /// </summary>
        public string DepartmentName
        {
            set { departmentName = value; }
            get { return departmentName; }

        }

        /// <summary>
        /// 总金额
        /// </summary>
        private string payAmount;

        /// <summary>
        /// 总金额
        /// </summary>
        public string PayAmount
        {
            // Every amount in this class is a string. Nothing here makes PactFundAmount,
            // PactSelfAmount and SelfPayAmount add up to PayAmount, so parse all of them before
            // comparing.
            set { payAmount = value; }
            get { return payAmount; }

        }

        /// <summary>
        /// 基金支付金额
        /// </summary>
        private string pactFundAmount;

        /// <summary>
        /// 基金支付金额
        /// </summary>
        public string PactFundAmount
        {
            set { pactFundAmount = value; }
            get { return pactFundAmount; }

        }

        /// <summary>
        /// 个人自理支付金额
        /// </summary>
        private string pactSelfAmount;

        /// <summary>
        /// 个人自理支付金额
        /// </summary>
        public string PactSelfAmount
        {
            set { pactSelfAmount = value; }
            get { return pactSelfAmount; }

        }

        /// <summary>
        /// 个人现金支付
        /// </summary>
        private string selfPayAmount;

        /// <summary>
        /// 个人现金支付
        /// </summary>
        public string SelfPayAmount
        {
            set { selfPayAmount = value; }
            get { return selfPayAmount; }

        }

        /// <summary>
        /// 预交款余额
        /// </summary>
        private string prePayBalance;

        /// <summary>
        /// 预交款余额
        /// </summary>
        public string PrePayBalance
        {
            // The prepayment balance is set on its own. Changing the amounts above never
            // recomputes it.
            set { prePayBalance = value; }
            get { return prePayBalance; }

        }

        /// <summary>
        /// 身份证号
        /// </summary>
        private string iDCardNO;

        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDCardNO
        {
            set { iDCardNO = value; }
            get { return iDCardNO; }

        }

        /// <summary>
        /// 合同单位编码
        /// </summary>
        private string pactCode;

        /// <summary>
        /// 合同单位编码
        /// </summary>
        public string PactCode
        {
            // The contract unit code and name are separate fields, so a changed code does not
            // update the name.
            set { pactCode = value; }
            get { return pactCode; }

        }

        /// <summary>
        /// 合同单位名称
        /// </summary>
        private string pactName;

        /// <summary>
        /// 合同单位名称
        /// </summary>
        public string PactName
        {
            set { pactName = value; }
            get { return pactName; }

        }

    }

}
