/*
 * Holds one patient record returned by an online patient lookup: identity and card fields plus the
 * current admission's details, each a string with a plain get/set over its backing field and no
 * validation or conversion. The class derives from Serialize, whose ToString writes each property
 * as QFieldName=value;, so the attribute names here are the keys in that text, and each one equals
 * its property name. OnlineQueryPersonOutput carries a list of these records in Infos.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 线上查人信息（就诊人）
    /// </summary>
    public class OnlineQeuryPerson : Serialize
    {
        /// <summary>
        /// 患者ID
        /// </summary>
        private string _patientId;
        /// <summary>
        /// patientId "P01" is written as "patientId=P01;", and an unset name as "name=;", because a
        /// null value becomes an empty string.
        /// </summary>
        [QField(QFieldName = "patientId", QFieldCNName = "患者ID")]
        public string patientId
        {
            get { return _patientId; }
            set { _patientId = value; }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        private string _name;
        [QField(QFieldName = "name", QFieldCNName = "姓名")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 身份证号
        /// </summary>
        private string _idCardNo;
        /// <summary>
        /// Held as text, so leading zeros and any letter check character are kept exactly as given;
        /// no length or checksum is tested here.
        /// </summary>
        [QField(QFieldName = "idCardNo", QFieldCNName = "身份证号")]
        public string idCardNo
        {
            get { return _idCardNo; }
            set { _idCardNo = value; }
        }

        /// <summary>
        /// 院内卡号
        /// </summary>
        private string _hosCardNo;
        [QField(QFieldName = "hosCardNo", QFieldCNName = "院内卡号")]
        public string hosCardNo
        {
            get { return _hosCardNo; }
            set { _hosCardNo = value; }
        }

        /// <summary>
        /// 性别
        /// </summary>
        private string _gender;
        [QField(QFieldName = "gender", QFieldCNName = "性别")]
        public string gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        /// <summary>
        /// 年龄
        /// </summary>
        private string _age;
        /// <summary>
        /// Age is a string, not a number, and nothing here keeps it consistent with birthday;
        /// callers that compute with it must parse it themselves.
        /// </summary>
        [QField(QFieldName = "age", QFieldCNName = "年龄")]
        public string age
        {
            get { return _age; }
            set { _age = value; }
        }

        /// <summary>
        /// 出生日期
        /// </summary>
        private string _birthday;
        /// <summary>
        /// No date format is enforced; the value is stored and written out exactly as set.
        /// </summary>
        [QField(QFieldName = "birthday", QFieldCNName = "出生日期")]
        public string birthday
        {
            get { return _birthday; }
            set { _birthday = value; }
        }

        /// <summary>
        /// 地址
        /// </summary>
        private string _addr;
        /// <summary>
        /// addr and homeAddress are two independent fields; setting one leaves the other untouched.
        /// </summary>
        [QField(QFieldName = "addr", QFieldCNName = "地址")]
        public string addr
        {
            get { return _addr; }
            set { _addr = value; }
        }

        /// <summary>
        /// 家庭住址
        /// </summary>
        private string _homeAddress;
        [QField(QFieldName = "homeAddress", QFieldCNName = "家庭住址")]
        public string homeAddress
        {
            get { return _homeAddress; }
            set { _homeAddress = value; }
        }

        /// <summary>
        /// 卡余额
        /// </summary>
        private string _balance;
        /// <summary>
        /// Card balance is kept as text such as "12.50", so no rounding or currency conversion
        /// happens here; it is separate from inHospitalBalance below.
        /// </summary>
        [QField(QFieldName = "balance", QFieldCNName = "卡余额")]
        public string balance
        {
            get { return _balance; }
            set { _balance = value; }
        }

        /// <summary>
        /// 是否默认卡
        /// </summary>
        private string _isDefault;
        /// <summary>
        /// A string flag rather than a bool; the values it takes are set by whoever fills the
        /// record, not checked here.
        /// </summary>
        [QField(QFieldName = "isDefault", QFieldCNName = "是否默认卡")]
        public string isDefault
        {
            get { return _isDefault; }
            set { _isDefault = value; }
        }

        /// <summary>
        /// 住院状态 0 无住院记录 1 在院
        /// </summary>
        private string _inHospitalStatus;
        /// <summary>
        /// The setter accepts any string, and the other inHospital fields are not cleared when this
        /// is "0", so readers should check this flag before trusting them.
        /// </summary>
        [QField(QFieldName = "inHospitalStatus", QFieldCNName = "住院状态 0 无住院记录 1 在院")]
        public string inHospitalStatus
        {
            get { return _inHospitalStatus; }
            set { _inHospitalStatus = value; }
        }

        /// <summary>
        /// 住院流水号
        /// </summary>
        private string _inHospitalFlow;
        [QField(QFieldName = "inHospitalFlow", QFieldCNName = "住院流水号")]
        public string inHospitalFlow
        {
            get { return _inHospitalFlow; }
            set { _inHospitalFlow = value; }
        }

        /// <summary>
        /// 住院号
        /// </summary>
        private string _inHospitalCode;
        [QField(QFieldName = "inHospitalCode", QFieldCNName = "住院号")]
        public string inHospitalCode
        {
            get { return _inHospitalCode; }
            set { _inHospitalCode = value; }
        }

        /// <summary>
        /// 入院日期
        /// </summary>
        private string _inHospitalIndate;
        [QField(QFieldName = "inHospitalIndate", QFieldCNName = "入院日期")]
        public string inHospitalIndate
        {
            get { return _inHospitalIndate; }
            set { _inHospitalIndate = value; }
        }

        /// <summary>
        /// 床号
        /// </summary>
        private string _inHospitalBedno;
        [QField(QFieldName = "inHospitalBedno", QFieldCNName = "床号")]
        public string inHospitalBedno
        {
            get { return _inHospitalBedno; }
            set { _inHospitalBedno = value; }
        }

        /// <summary>
        /// 预交金余额
        /// </summary>
        private string _inHospitalBalance;
        /// <summary>
        /// Deposit balance for the admission, distinct from the card balance in balance; both are
        /// unparsed strings.
        /// </summary>
        [QField(QFieldName = "inHospitalBalance", QFieldCNName = "预交金余额")]
        public string inHospitalBalance
        {
            get { return _inHospitalBalance; }
            set { _inHospitalBalance = value; }
        }

        /// <summary>
        /// 住院科室代码
        /// </summary>
        private string _inHospitalDeptCode;
        [QField(QFieldName = "inHospitalDeptCode", QFieldCNName = "住院科室代码")]
        public string inHospitalDeptCode
        {
            get { return _inHospitalDeptCode; }
            set { _inHospitalDeptCode = value; }
        }

        /// <summary>
        /// 住院科室名称
        /// </summary>
        private string _inHospitalDeptName;
        [QField(QFieldName = "inHospitalDeptName", QFieldCNName = "住院科室名称")]
        public string inHospitalDeptName
        {
            get { return _inHospitalDeptName; }
            set { _inHospitalDeptName = value; }
        }

        /// <summary>
        /// 合同单位
        /// </summary>
        private string _inHospitalpactName;
        /// <summary>
        /// The key keeps the lower-case "p" in "inHospitalpactName", so anything matching on the
        /// Serialize text must use that exact spelling.
        /// </summary>
        [QField(QFieldName = "inHospitalpactName", QFieldCNName = "合同单位")]
        public string inHospitalpactName
        {
            get { return _inHospitalpactName; }
            set { _inHospitalpactName = value; }
        }

        /// <summary>
        /// 住院总费用
        /// </summary>
        private string _inHospitalpayAmount;
        /// <summary>
        /// Total admission cost as an unparsed string; no relation to inHospitalBalance is computed
        /// or checked.
        /// </summary>
        [QField(QFieldName = "inHospitalpayAmount", QFieldCNName = "住院总费用")]
        public string inHospitalpayAmount
        {
            get { return _inHospitalpayAmount; }
            set { _inHospitalpayAmount = value; }
        }
    }
}
