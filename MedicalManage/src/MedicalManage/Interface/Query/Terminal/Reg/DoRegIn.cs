/*
 * Carries the input of a registration request from a terminal. It holds card-based patient
 * identification, the doctor and department, total and split amounts, bank POS transaction
 * details, patient demographics, medical-insurance strings, and a list of individual payment
 * entries. Every value is a string, so any parsing of dates, amounts or codes happens outside
 * these classes. All but two properties carry a QField attribute that pairs a Chinese name with a
 * field name. DoRegInItem describes one payment entry. It is declared after the namespace block,
 * in the global namespace, which is why DoRegIn refers to it as global::DoRegInItem.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// The QFieldName values are camelCase for the earlier properties (cardNo, payAmount) and
    /// PascalCase from PayBank onward (PosSerial, DeptCode), so a new property or rename must keep
    /// the exact casing of the name it maps to. DeptCode and DeptName share the Chinese name 挂号科室
    /// and differ only in field name. Nothing here ties PayAmount to the three split amounts or to
    /// the sum of the list's PayAmount values; any such check is left to callers.
    /// </summary>
    public class DoRegIn : Serialize
    {
        /// <summary>
        /// The field name is "date", not the property name, and the value is a plain string with no
        /// format enforced here. It is the only attributed property without an XML summary; the
        /// attribute's Chinese name gives its meaning.
        /// </summary>
        [QField(QFieldCNName = "挂号日期", QFieldName = "date")]
        public string RegDate { get; set; }

        /// <summary>
        /// 患者编号[如果有则传,没有,则不传]
        /// </summary>
        [QField(QFieldCNName = "患者编号", QFieldName = "patientNO")]
        public string PatientID { get; set; }

        /// <summary>
        /// 卡类型
        /// </summary>
        [QField(QFieldCNName = "卡类型", QFieldName = "cardTypeID")]
        public string CardTypeID { get; set; }

        /// <summary>
        /// 卡号[包括：身份证号、门诊号、诊疗卡号、医保社保卡号]
        /// </summary>
        [QField(QFieldCNName = "卡号", QFieldName = "cardNo")]
        public string CardNO { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        [QField(QFieldCNName = "密码", QFieldName = "patientCardPassword")]
        public string PatientCardPassword { get; set; }

        /// <summary>
        /// 医生编号
        /// </summary>
        [QField(QFieldCNName = "医生编号", QFieldName = "doctorCode")]
        public string DoctorCode { get; set; }

        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldCNName = "终端编号", QFieldName = "terminalCode")]
        public string TerminalCode { get; set; }

        /// <summary>
        /// 挂号输入信息列表
        /// </summary>
        [QField(QFieldCNName = "挂号输入信息列表", QFieldName = "list")]
        public List<global::DoRegInItem> list { get; set; }

        /// <summary>
        /// 交易有效性校验
        /// </summary>
        [QField(QFieldCNName = "交易有效性校验", QFieldName = "key")]
        public string Key { get; set; }

        /// <summary>
        /// 流水号
        /// </summary>
        [QField(QFieldCNName = "流水号", QFieldName = "serial")]
        public string Serial { get; set; }

        /// <summary>
        /// 患者姓名
        /// </summary>
        [QField(QFieldCNName = "患者姓名", QFieldName = "patientName")]
        public string PatientName { get; set; }

        /// <summary>
        /// 身份证号
        /// </summary>
        [QField(QFieldCNName = "身份证号", QFieldName = "patientIDCardNo")]
        public string PatientIDCardNo { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        [QField(QFieldCNName = "总金额", QFieldName = "payAmount")]
        public string PayAmount { get; set; }

        /// <summary>
        ///  医保统筹金金额
        /// </summary>
        [QField(QFieldCNName = "医保统筹金金额", QFieldName = "pactFundAmount")]
        public string PactFundAmount { get; set; }

        /// <summary>
        /// 　医保账户金金额
        /// </summary>
        [QField(QFieldCNName = "医保账户金金额", QFieldName = "pactSelfAmount")]
        public string PactSelfAmount { get; set; }

        /// <summary>
        /// 　纯自费金额
        /// </summary>
        [QField(QFieldCNName = "纯自费金额", QFieldName = "selfPayAmount")]
        public string SelfPayAmount { get; set; }

        /// <summary>
        /// 挂号种类 //0普通、预约，1特殊，2血透
        /// </summary>
        [QField(QFieldCNName = "挂号种类 //0普通、预约，1特殊，2血透", QFieldName = "regType")]
        public string RegType { get; set; }

        /// <summary>
        /// 医保卡号
        /// </summary>
        [QField(QFieldCNName = "医保卡号", QFieldName = "pactNO")]
        public string PactNO { get; set; }

        /// <summary>
        /// 银行名称
        /// </summary>
        [QField(QFieldCNName = "银行名称", QFieldName = "PayBank")]
        public string PayBank { get; set; }

        /// <summary>
        /// 银行账号
        /// </summary>
        [QField(QFieldCNName = "银行账号", QFieldName = "PayAccount")]
        public string PayAccount { get; set; }

        /// <summary>
        /// Pos流水号
        /// </summary>
        [QField(QFieldCNName = "Pos流水号", QFieldName = "PosSerial")]
        public string PosSerial { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        [QField(QFieldCNName = "批次号", QFieldName = "BatchNo")]
        public string BatchNo { get; set; }

        /// <summary>
        /// 参考号
        /// </summary>
        [QField(QFieldCNName = "参考号", QFieldName = "ReferenceNo")]
        public string ReferenceNo { get; set; }

        /// <summary>
        /// 银行终端号
        /// </summary>
        [QField(QFieldCNName = "银行终端号", QFieldName = "BankTerminalNo")]
        public string BankTerminalNo { get; set; }

        /// <summary>
        /// 商户号
        /// </summary>
        [QField(QFieldCNName = "商户号", QFieldName = "MerchantsNo")]
        public string MerchantsNo { get; set; }

        /// <summary>
        /// 银行主机日期
        /// </summary>
        [QField(QFieldCNName = "银行主机日期", QFieldName = "BankServerDate")]
        public string BankServerDate { get; set; }

        /// <summary>
        /// 银行主机时间
        /// </summary>
        [QField(QFieldCNName = "银行主机时间", QFieldName = "BankServerTime")]
        public string BankServerTime { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        [QField(QFieldCNName = "出生日期", QFieldName = "BirthDay")]
        public string BirthDay { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [QField(QFieldCNName = "性别", QFieldName = "Sex")]
        public string Sex { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        [QField(QFieldCNName = "电话", QFieldName = "Phone")]
        public string Phone { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [QField(QFieldCNName = "地址", QFieldName = "Address")]
        public string Address { get; set; }

        /// <summary>
        /// 合同单位
        /// </summary>
        [QField(QFieldCNName = "合同单位", QFieldName = "PactCode")]
        public string PactCode { get; set; }

        /// <summary>
        /// 挂号科室
        /// </summary>
        [QField(QFieldCNName = "挂号科室", QFieldName = "DeptCode")]
        public string DeptCode { get; set; }

        /// <summary>
        /// 挂号科室
        /// </summary>
        [QField(QFieldCNName = "挂号科室", QFieldName = "DeptName")]
        public string DeptName { get; set; }

        /// <summary>
        /// 挂号级别
        /// </summary>
        [QField(QFieldCNName = "挂号级别", QFieldName = "RegLevel")]
        public string RegLevel { get; set; }

        /// <summary>
        /// 挂号费
        /// </summary>
        [QField(QFieldCNName = "挂号费", QFieldName = "RegFee")]
        public string RegFee { get; set; }

        /// <summary>
        /// 检查费
        /// </summary>
        [QField(QFieldCNName = "检查费", QFieldName = "ChkFee")]
        public string ChkFee { get; set; }

        /// <summary>
        /// 其他费
        /// </summary>
        [QField(QFieldCNName = "其他费", QFieldName = "OtherFee")]
        public string OtherFee { get; set; }

        /// <summary>
        /// 门诊流水号
        /// </summary>
        [QField(QFieldCNName = "门诊流水号", QFieldName = "ClinicNO")]
        public string ClinicNO { get; set; }

        /// <summary>
        /// 医保读卡信息
        /// </summary>
        [QField(QFieldCNName = "医保读卡信息", QFieldName = "SIPatientInfo")]
        public string SIPatientInfo { get; set; }

        /// <summary>
        /// 医保入参
        /// </summary>
        [QField(QFieldCNName = "医保入参", QFieldName = "SIInputInfo")]
        public string SIInputInfo { get; set; }

        /// <summary>
        /// 医保出参
        /// </summary>
        [QField(QFieldCNName = "医保出参", QFieldName = "SIOutput")]
        public string SIOutput { get; set; }

        /// <summary>
        /// 慢病信息出参
        /// </summary>
        [QField(QFieldCNName = "慢病信息出参", QFieldName = "GetDiseaseInfo")]
        public string GetDiseaseInfo { get; set; }

        /// <summary>
        /// 医保慢病余额出参
        /// </summary>
        [QField(QFieldCNName = "医保慢病余额出参", QFieldName = "GetDiseaseBalance")]
        public string GetDiseaseBalance { get; set; }

        /// <summary>
        /// 医保就诊信息上传入参
        /// </summary>
        [QField(QFieldCNName = "医保就诊信息上传入参", QFieldName = "SIUploadBaseIn")]
        public string SIUploadBaseIn { get; set; }

        /// <summary>
        /// Has no QField attribute, so it carries neither a field name nor a Chinese name. It is
        /// kept as it stands and is separate from every attributed property.
        /// </summary>
        public string Pbmxh { get; set; }

        /// <summary>
        /// Also has no QField attribute. It sits alongside DoctorCode, which does map to
        /// "doctorCode", and nothing in this class keeps the two consistent with each other.
        /// </summary>
        public string DoctorName { get; set; }

        /// <summary>
        /// Only the payment list is set up here. Every other property starts as null until a caller
        /// assigns it.
        /// </summary>
        public DoRegIn()
        {
            // An empty list lets callers append DoRegInItem entries without a null check. Code
            // that iterates list sees zero entries rather than null unless a null is assigned
            // through the public setter.
            list = new List<global::DoRegInItem>();
        }

    }
}

/// <summary>
/// One payment entry in DoRegIn.list, holding the pay type code and name, amount, transaction
/// number, card number and a note, all as strings. Its amount uses the same field name "payAmount"
/// as DoRegIn's total, so the two differ only by the object they sit in.
/// </summary>
public class DoRegInItem : Serialize
{
    /// <summary>
    /// 支付类型代码
    /// </summary>
    [QField(QFieldCNName = "支付类型代码", QFieldName = "payTypeID")]
    public string PayTypeID { get; set; }

    /// <summary>
    /// 支付方式名称
    /// </summary>
    [QField(QFieldCNName = "支付方式名称", QFieldName = "payModeName")]
    public string PayModeName { get; set; }

    /// <summary>
    /// 支付金额
    /// </summary>
    [QField(QFieldCNName = "支付金额", QFieldName = "payAmount")]
    public string PayAmount { get; set; }

    /// <summary>
    /// 支付流水号
    /// </summary>
    [QField(QFieldCNName = "支付流水号", QFieldName = "payNo")]
    public string PayNo { get; set; }

    /// <summary>
    ///  支付卡号
    /// </summary>
    [QField(QFieldCNName = "支付卡号", QFieldName = "payCardNo")]
    public string PayCardNO { get; set; }

    /// <summary>
    /// 支付说明
    /// </summary>
    [QField(QFieldCNName = "支付说明", QFieldName = "payNote")]
    public string PayNote { get; set; }
}
