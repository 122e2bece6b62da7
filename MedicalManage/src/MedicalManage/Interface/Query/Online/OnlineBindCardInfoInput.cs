/*
 * Holds the patient and card details sent when binding a card to an online consultation QR code.
 * Each value is a plain string property over a private backing field, with no checks in any
 * accessor, and is null until set. Only CardNo, PatientName, PatientIDCardNo, PatientTelephone,
 * TerminalCode, PersonType and OpenId carry a QField attribute. The properties from Relationship
 * onward have none, so anything that reads QField metadata sees just those seven. The class
 * inherits from Serialize.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 问诊二维码，绑定的卡片信息入参
    /// </summary>
    public class OnlineBindCardInfoInput: Serialize
    {
        /// <summary>
        /// Each QFieldName is kept exactly as written, and the names are not cased alike: this one
        /// and the next four are camelCase, while PersonType and OpenId use PascalCase.
        /// </summary>
        string _cardNo;
        /// <summary>
        /// HIS 卡号
        /// </summary>
        [QField(QFieldName = "cardNo", QFieldCNName = "卡号")]
        public string CardNo
        {
            get { return _cardNo; }
            set { _cardNo = value; }
        }
        string _patientName;
        /// <summary>
        /// 姓名
        /// </summary>
        [QField(QFieldName = "patientName", QFieldCNName = "姓名")]
        public string PatientName
        {
            get { return _patientName; }
            set { _patientName = value; }
        }
        string _patientIDCardNo;
        /// <summary>
        /// 身份证号
        /// </summary>
        [QField(QFieldName = "patientIDCardNo", QFieldCNName = "身份证号")]
        public string PatientIDCardNo
        {
            get { return _patientIDCardNo; }
            set { _patientIDCardNo = value; }
        }
        string _patientTelephone;

        /// <summary>
        /// 手机号码
        /// </summary>
        [QField(QFieldName = "patientTelephone", QFieldCNName = "手机号码")]
        public string PatientTelephone
        {
            get { return _patientTelephone; }
            set { _patientTelephone = value; }
        }
        string _terminalCode;

        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }
        /// <summary>
        /// The QFieldCNName of this property embeds a tab and the codes it takes: 0 for an adult
        /// card, 1 for a child card. The value is stored as a string and is never checked against
        /// those codes.
        /// </summary>
        string _personType;

        /// <summary>
        /// 办卡类型
        /// </summary>
        [QField(QFieldName = "PersonType", QFieldCNName = "办卡类型\t0 成人卡 1 儿童卡")]
        public string PersonType
        {
            get { return _personType; }
            set { _personType = value; }
        }

        string _openId;

        /// <summary>
        /// 微信OpenID
        /// </summary>
        [QField(QFieldName = "OpenId", QFieldCNName = "OpenId")]
        public string OpenId
        {
            get { return _openId; }
            set { _openId = value; }
        }
        string _Relationship;

        /// <summary>
        /// 绑定的帐户，与本人的关系
        /// </summary>
        public string Relationship
        {
            get { return _Relationship; }
            set { _Relationship = value; }
        }
        string _PatientSex;

        /// <summary>
        /// 性别
        /// </summary>
        public string PatientSex
        {
            get { return _PatientSex; }
            set { _PatientSex = value; }
        }

        /// <summary>
        /// The public name is PicBase64 while the backing field is _ImageBase64, so reflection and
        /// any name-based binding see only PicBase64. Per its summary the value is image data as
        /// Base64 text, kept as a string and not decoded here.
        /// </summary>
        string _ImageBase64;

        /// <summary>
        /// 图片资料
        /// </summary>
        public string PicBase64
        {
            get { return _ImageBase64; }
            set { _ImageBase64 = value; }
        }
        /// <summary>
        /// The birthday is a string, not a DateTime, so no format is enforced; whatever text is set
        /// is returned unchanged.
        /// </summary>
        string _PatientBirthday;

        /// <summary>
        /// 生日
        /// </summary>
        public string PatientBirthday
        {
            get { return _PatientBirthday; }
            set { _PatientBirthday = value; }
        }
        string _Country;

        /// <summary>
        /// 国家
        /// </summary>
        public string Country
        {
            get { return _Country; }
            set { _Country = value; }
        }
        string _Nationality;

        /// <summary>
        /// 国籍
        /// </summary>
        public string Nationality
        {
            get { return _Nationality; }
            set { _Nationality = value; }
        }
        string _Career;

        /// <summary>
        /// 职业
        /// </summary>
        public string Career
        {
            get { return _Career; }
            set { _Career = value; }
        }
        string _MaritalStatus;

        /// <summary>
        /// 婚姻状况
        /// </summary>
        public string MaritalStatus
        {
            get { return _MaritalStatus; }
            set { _MaritalStatus = value; }
        }
        string _PatientTelephone1;

        /// <summary>
        /// 第二联系电话
        /// </summary>
        public string PatientTelephone1
        {
            get { return _PatientTelephone1; }
            set { _PatientTelephone1 = value; }
        }
        string _HomeAddress;

        /// <summary>
        /// 家庭住址
        /// </summary>
        public string HomeAddress
        {
            get { return _HomeAddress; }
            set { _HomeAddress = value; }
        }
        /// <summary>
        /// SIPactCode, PactCode and SubPactCode are three separate strings, and nothing links them.
        /// The self-pay default named in the summary is not applied in this class, so the field
        /// stays null unless a caller sets it.
        /// </summary>
        string _SIPactCode;

        /// <summary>
        /// 合同单位  默认自费的
        /// </summary>
        public string SIPactCode
        {
            get { return _SIPactCode; }
            set { _SIPactCode = value; }
        }
        string _PactCode;

        /// <summary>
        /// 医保合同代码
        /// </summary>
        public string PactCode
        {
            get { return _PactCode; }
            set { _PactCode = value; }
        }

        string _SubPactCode;

        /// <summary>
        /// 医保子合同代码
        /// </summary>
        public string SubPactCode
        {
            get { return _SubPactCode; }
            set { _SubPactCode = value; }
        }
        /// <summary>
        /// Per its summary IsDefault holds "1" or "0" as a string, not a bool. Any other text, or
        /// null, passes through untouched, so callers must compare it as a string.
        /// </summary>
        string _IsDefault;

        /// <summary>
        /// 是否默认患者 1是，0不是
        /// </summary>
        public string IsDefault
        {
            get { return _IsDefault; }
            set { _IsDefault = value; }
        }
    }
}
