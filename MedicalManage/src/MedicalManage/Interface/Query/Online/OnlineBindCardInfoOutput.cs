/*
 * Returns the card binding details for an online user on top of ResultBase: the OpenId, the card
 * number, the patient's identity, contact and demographic data, the contract unit codes and
 * whether this is the default card. Every value is a string. Each property carries a QField
 * attribute whose QFieldName repeats the property name and whose QFieldCNName gives a display
 * label. That one-to-one match between QFieldName and property name holds for all 22 properties,
 * so a renamed property needs its QFieldName changed too.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 线上绑卡输出类（绑卡信息）
    /// </summary>
    public class OnlineBindCardInfoOutput : ResultBase
    {
        /// <summary>
        /// OpenId
        /// </summary>
        private string _openId;
        /// <summary>
        /// The label here is the same as the name, OpenId, while every other property has a Chinese
        /// label.
        /// </summary>
        [QField(QFieldName = "OpenId", QFieldCNName = "OpenId")]
        public string OpenId
        {
            get { return _openId; }
            set { _openId = value; }
        }

        /// <summary>
        /// 卡号
        /// </summary>
        private string _cardNo;
        /// <summary>
        /// Kept as text, so leading zeros survive because nothing converts the card number to a
        /// number.
        /// </summary>
        [QField(QFieldName = "CardNo", QFieldCNName = "卡号")]
        public string CardNo
        {
            get { return _cardNo; }
            set { _cardNo = value; }
        }

        /// <summary>
        /// 患者ID
        /// </summary>
        private string _patientID;
        [QField(QFieldName = "PatientID", QFieldCNName = "患者ID")]
        public string PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        private string _patientName;
        [QField(QFieldName = "PatientName", QFieldCNName = "姓名")]
        public string PatientName
        {
            get { return _patientName; }
            set { _patientName = value; }
        }

        /// <summary>
        /// 身份证号
        /// </summary>
        private string _patientIDCardNo;
        /// <summary>
        /// Held as plain text with no format or length check.
        /// </summary>
        [QField(QFieldName = "PatientIDCardNo", QFieldCNName = "身份证号")]
        public string PatientIDCardNo
        {
            get { return _patientIDCardNo; }
            set { _patientIDCardNo = value; }
        }

        /// <summary>
        /// 性别
        /// </summary>
        private string _patientSex;
        [QField(QFieldName = "PatientSex", QFieldCNName = "性别")]
        public string PatientSex
        {
            get { return _patientSex; }
            set { _patientSex = value; }
        }

        /// <summary>
        /// 年龄
        /// </summary>
        private string _patientAge;
        /// <summary>
        /// Age and birth date are stored separately; nothing in this class derives one from the
        /// other or keeps them consistent.
        /// </summary>
        [QField(QFieldName = "PatientAge", QFieldCNName = "年龄")]
        public string PatientAge
        {
            get { return _patientAge; }
            set { _patientAge = value; }
        }

        /// <summary>
        /// 出生日期
        /// </summary>
        private string _patientBirthday;
        [QField(QFieldName = "PatientBirthday", QFieldCNName = "出生日期")]
        public string PatientBirthday
        {
            get { return _patientBirthday; }
            set { _patientBirthday = value; }
        }

        /// <summary>
        /// 手机号码
        /// </summary>
        private string _patientTelephone;
        /// <summary>
        /// PatientTelephone and PatientTelephone1 are independent values with different labels,
        /// mobile number and contact phone, and neither is filled from the other.
        /// </summary>
        [QField(QFieldName = "PatientTelephone", QFieldCNName = "手机号码")]
        public string PatientTelephone
        {
            get { return _patientTelephone; }
            set { _patientTelephone = value; }
        }

        /// <summary>
        /// 联系电话
        /// </summary>
        private string _patientTelephone1;
        [QField(QFieldName = "PatientTelephone1", QFieldCNName = "联系电话")]
        public string PatientTelephone1
        {
            get { return _patientTelephone1; }
            set { _patientTelephone1 = value; }
        }

        /// <summary>
        /// 家庭住址
        /// </summary>
        private string _homeAddress;
        [QField(QFieldName = "HomeAddress", QFieldCNName = "家庭住址")]
        public string HomeAddress
        {
            get { return _homeAddress; }
            set { _homeAddress = value; }
        }

        /// <summary>
        /// 办卡类型 0 成人卡 1 儿童卡
        /// </summary>
        private string _personType;
        /// <summary>
        /// The card type is text, so the label's 0 and 1 are compared as the strings "0" and "1".
        /// </summary>
        [QField(QFieldName = "PersonType", QFieldCNName = "办卡类型 0 成人卡 1 儿童卡")]
        public string PersonType
        {
            get { return _personType; }
            set { _personType = value; }
        }

        /// <summary>
        /// 与本人关系
        /// </summary>
        private string _relationship;
        /// <summary>
        /// The relationship is kept as free text; no set of allowed values is enforced here.
        /// </summary>
        [QField(QFieldName = "Relationship", QFieldCNName = "与本人关系")]
        public string Relationship
        {
            get { return _relationship; }
            set { _relationship = value; }
        }

        /// <summary>
        /// 照片（Base64）
        /// </summary>
        private string _picBase64;
        /// <summary>
        /// The photo stays Base64 text; it is not decoded here, and this class puts no limit on its
        /// length.
        /// </summary>
        [QField(QFieldName = "PicBase64", QFieldCNName = "照片（Base64）")]
        public string PicBase64
        {
            get { return _picBase64; }
            set { _picBase64 = value; }
        }

        /// <summary>
        /// 国籍
        /// </summary>
        private string _country;
        /// <summary>
        /// Country carries the Chinese label for nationality.
        /// </summary>
        [QField(QFieldName = "Country", QFieldCNName = "国籍")]
        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }

        /// <summary>
        /// 民族
        /// </summary>
        private string _nationality;
        /// <summary>
        /// Nationality carries the label for ethnic group, a different label from the one Country
        /// uses, so for this pair the property name and its label do not match.
        /// </summary>
        [QField(QFieldName = "Nationality", QFieldCNName = "民族")]
        public string Nationality
        {
            get { return _nationality; }
            set { _nationality = value; }
        }

        /// <summary>
        /// 职业
        /// </summary>
        private string _career;
        [QField(QFieldName = "Career", QFieldCNName = "职业")]
        public string Career
        {
            get { return _career; }
            set { _career = value; }
        }

        /// <summary>
        /// 婚姻状况
        /// </summary>
        private string _maritalStatus;
        [QField(QFieldName = "MaritalStatus", QFieldCNName = "婚姻状况")]
        public string MaritalStatus
        {
            get { return _maritalStatus; }
            set { _maritalStatus = value; }
        }

        /// <summary>
        /// 医保合同单位
        /// </summary>
        private string _sIPactCode;
        /// <summary>
        /// SIPactCode, PactCode and SubPactCode are three independent codes; this class does not
        /// link a sub contract unit to its parent.
        /// </summary>
        [QField(QFieldName = "SIPactCode", QFieldCNName = "医保合同单位")]
        public string SIPactCode
        {
            get { return _sIPactCode; }
            set { _sIPactCode = value; }
        }

        /// <summary>
        /// 合同单位
        /// </summary>
        private string _pactCode;
        [QField(QFieldName = "PactCode", QFieldCNName = "合同单位")]
        public string PactCode
        {
            get { return _pactCode; }
            set { _pactCode = value; }
        }

        /// <summary>
        /// 子合同单位
        /// </summary>
        private string _subPactCode;
        [QField(QFieldName = "SubPactCode", QFieldCNName = "子合同单位")]
        public string SubPactCode
        {
            get { return _subPactCode; }
            set { _subPactCode = value; }
        }

        /// <summary>
        /// 是否默认卡 1 是
        /// </summary>
        private string _isDefault;
        /// <summary>
        /// Only "1" is labelled as meaning the default card; the label names no other value, so
        /// other text has no meaning defined here.
        /// </summary>
        [QField(QFieldName = "IsDefault", QFieldCNName = "是否默认卡 1 是")]
        public string IsDefault
        {
            get { return _isDefault; }
            set { _isDefault = value; }
        }
    }
}
