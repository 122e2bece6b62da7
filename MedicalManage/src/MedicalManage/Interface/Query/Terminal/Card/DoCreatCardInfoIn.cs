/*
 * Carries the fields a terminal submits to issue a patient card, as a Serialize-derived object
 * whose values are all strings. Most properties carry a QField attribute that pairs an external
 * field name with a Chinese label, and the trailing group carries none. Nothing here validates or
 * converts values, so formats such as amount, age or birthday are whatever the caller sets.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Card
{
    public class DoCreatCardInfoIn : Serialize
    {
        [QField(QFieldName = "CardTypeID", QFieldCNName = "卡类型")]
        public string CardTypeID { get; set; }

        /// <summary>
        /// The QField name is CardNo while the property is spelled CardNO, so the attribute string
        /// and the property name can change independently.
        /// </summary>
        [QField(QFieldName = "CardNo", QFieldCNName = "卡号")]
        public string CardNO { get; set; }

        [QField(QFieldName = "PatientName", QFieldCNName = "姓名")]
        public string PatientName { get; set; }

        [QField(QFieldName = "PatientIDCardNo", QFieldCNName = "身份证号")]
        public string PatientIDCardNO { get; set; }

        [QField(QFieldName = "PatientTelephone", QFieldCNName = "手机号码")]
        public string PatientTelephone { get; set; }

        [QField(QFieldName = "TerminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode { get; set; }

        [QField(QFieldName = "Status", QFieldCNName = "发卡状态")]
        public string Status { get; set; }

        [QField(QFieldName = "Serial", QFieldCNName = "流水号")]
        public string Serial { get; set; }

        [QField(QFieldName = "OperatorNo", QFieldCNName = "授权人员编号")]
        public string OperatorNo { get; set; }

        //---一代卡信息---
        [QField(QFieldName = "PatientNation", QFieldCNName = "民族代码")]
        public string PatientNation { get; set; }

        [QField(QFieldName = "PatientJob", QFieldCNName = "职业")]
        public string PatientJob { get; set; }

        [QField(QFieldName = "PatientSex", QFieldCNName = "性别")]
        public string PatientSex { get; set; }

        /// <summary>
        /// From here on several QField names start lower-case (patientBirthday, patientAge and so
        /// on) while the properties are Pascal case, so renaming a property does not change its
        /// recorded field name.
        /// </summary>
        [QField(QFieldName = "patientBirthday", QFieldCNName = "生日")]
        public string PatientBirthday { get; set; }

        [QField(QFieldName = "patientAge", QFieldCNName = "年龄")]
        public string PatientAge { get; set; }

        [QField(QFieldName = "patientAddress", QFieldCNName = "家址地址")]
        public string PatientAddress { get; set; }

        [QField(QFieldName = "patientCardPassword", QFieldCNName = "密码")]
        public string PatientCardPassword { get; set; }

        /// <summary>
        /// Kept as a string, not a number; the label says health cards pass 0.
        /// </summary>
        [QField(QFieldName = "amount", QFieldCNName = "金额(健康卡填0)")]
        public string Amount { get; set; }

        [QField(QFieldName = "PactCode", QFieldCNName = "合同单位")]
        public string PactCode { get; set; }

        [QField(QFieldName = "bankTerminalNo", QFieldCNName = "银联终端编号")]
        public string BankTerminalNo { get; set; }

        [QField(QFieldName = "payMode", QFieldCNName = "支付方式")]
        public string PayMode { get; set; }

        /// <summary>
        /// The property CashCount is recorded under the QField name crasCount, so the two spellings
        /// differ.
        /// </summary>
        [QField(QFieldName = "crasCount", QFieldCNName = "钞票数量")]
        public string CashCount { get; set; }

        [QField(QFieldName = "picBase64", QFieldCNName = "照片")]
        public string PicBase64 { get; set; }

        [QField(QFieldName = "SecrityNo", QFieldCNName = "诊疗卡 安全码")]
        public string SecrityNo { get; set; }

        /// <summary>
        /// The label embeds a tab and gives 0 for an adult card and 1 for a child card; nothing
        /// here limits the value to those two.
        /// </summary>
        [QField(QFieldName = "PersonType", QFieldCNName = "办卡类型\t0 成人卡 1 儿童卡")]
        public string PersonType { get; set; }

        [QField(QFieldName = "OpenId", QFieldCNName = "OpenId")]
        public string OpenId { get; set; }

        /// <summary>
        /// This property and every one after it has no QField attribute, so no external field name
        /// or label is declared for them here.
        /// </summary>
        public string PatientID { get; set; }

        public string IsFormal { get; set; }

        public string TranSerialNO { get; set; }

        public string Country { get; set; }

        public string Nationality { get; set; }

        public string Career { get; set; }

        public string MaritalStatus { get; set; }

        public string PhoneNumber { get; set; }

        /// <summary>
        /// A separate value from PatientTelephone and PhoneNumber; nothing in this class copies or
        /// links between them.
        /// </summary>
        public string PatientTelephone1 { get; set; }

        public string HomeAddress { get; set; }
    }
}
