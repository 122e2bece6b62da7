/*
 * Carries one payment request from a terminal to the payment step. It holds the patient and card
 * identity, a total amount with its insurance-fund, insurance-account and self-pay parts, and the
 * bank or POS transaction details. It also holds insurance input and output texts and a list of
 * DoPayInItem lines, each with its own pay type, amount and prescription numbers. Both classes
 * derive from Terminal.Base.Serialize and tag their properties with QField, which pairs each one
 * with an external name and a Chinese label. That external name can differ from the property name:
 * PatientID is tagged patientNO and InvoiceNo is tagged invoice. All amounts, dates and codes are
 * plain strings that nothing here parses or checks.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Pay
{
    /// <summary>
    /// 支付输入参数
    /// </summary>
    public class DoPayIn : Terminal.Base.Serialize
    {
        /// <summary>
        /// Creating the object gives list an empty collection and leaves every string property
        /// null. Code that fills a request can therefore call list.Add straight away without a null
        /// check. No default is supplied for amounts such as PayAmount or codes such as CardTypeID,
        /// so any value the caller never assigns stays null rather than becoming an empty string or
        /// zero.
        /// </summary>
        public DoPayIn()
        {
            // The list property keeps a public setter, so a caller can still replace this
            // collection or set it to null after construction, and the empty list only holds until
            // then. Each item carries its own payTypeID code; by its label, 0 is cash, 1 transfer,
            // 2 prepaid, 3 consumer card, 4 third party and 5 insurance. A split payment could
            // therefore add one item with code 5 and another with code 0.
            list = new List<DoPayInItem>();
        }

        /// <summary>
        /// 卡类型
        /// </summary>
        [QField(QFieldName = "cardTypeID", QFieldCNName = "卡类型")]
        public string CardTypeID { get; set; }

        /// <summary>
        /// 患者编号
        /// </summary>
        [QField(QFieldName = "patientNO", QFieldCNName = "患者编号")]
        public string PatientID { get; set; }

        /// <summary>
        /// 交易有效性校验
        /// </summary>
        [QField(QFieldName = "key", QFieldCNName = "交易有效性校验")]
        public string Key { get; set; }

        /// <summary>
        /// 流水号
        /// </summary>
        [QField(QFieldName = "serial", QFieldCNName = "流水号")]
        public string Serial { get; set; }

        /// <summary>
        /// 患者姓名
        /// </summary>
        [QField(QFieldName = "patientName", QFieldCNName = "患者姓名")]
        public string PatientName { get; set; }

        /// <summary>
        /// 身份证号
        /// </summary>
        [QField(QFieldName = "patientIDCardNo", QFieldCNName = "身份证号")]
        public string PatientIDCardNo { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        [QField(QFieldName = "payAmount", QFieldCNName = "总金额")]
        public string PayAmount { get; set; }

        /// <summary>
        /// 医保统筹金金额
        /// </summary>
        [QField(QFieldName = "pactFundAmount", QFieldCNName = "医保统筹金金额")]
        public string PactFundAmount { get; set; }

        /// <summary>
        /// 医保账户金金额
        /// </summary>
        [QField(QFieldName = "pactSelfAmount", QFieldCNName = "医保账户金金额")]
        public string PactSelfAmount { get; set; }

        /// <summary>
        /// 纯自费金额
        /// </summary>
        [QField(QFieldName = "selfPayAmount", QFieldCNName = "纯自费金额")]
        public string SelfPayAmount { get; set; }

        /// <summary>
        /// 医保卡号
        /// </summary>
        [QField(QFieldName = "pactNO", QFieldCNName = "医保卡号")]
        public string PactNO { get; set; }

        /// <summary>
        /// 发票号
        /// </summary>
        [QField(QFieldName = "invoice", QFieldCNName = "发票号")]
        public string InvoiceNo { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        [QField(QFieldName = "cardNo", QFieldCNName = "卡号")]
        public string CardNO { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        [QField(QFieldName = "patientCardPassword", QFieldCNName = "密码")]
        public string PatientCardPassword { get; set; }

        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode { get; set; }

        /// <summary>
        /// 挂号流水
        /// </summary>
        [QField(QFieldName = "regFlow", QFieldCNName = "挂号流水")]
        public string RegFlow { get; set; }

        /// <summary>
        /// 收费流水号
        /// </summary>
        [QField(QFieldName = "FeeSEQ", QFieldCNName = "收费流水号")]
        public string FeeSEQ { get; set; }

        /// <summary>
        /// 缴费输入信息列表
        /// </summary>
        [QField(QFieldName = "list", QFieldCNName = "缴费输入信息列表")]
        public List<DoPayInItem> list { get; set; }

        /// <summary>
        /// 银行名称
        /// </summary>
        [QField(QFieldName = "PayBank", QFieldCNName = "银行名称")]
        public string PayBank { get; set; }

        /// <summary>
        /// 银行账号
        /// </summary>
        [QField(QFieldName = "PayAccount", QFieldCNName = "银行账号")]
        public string PayAccount { get; set; }

        /// <summary>
        /// Pos流水号
        /// </summary>
        [QField(QFieldName = "PosSerial", QFieldCNName = "Pos流水号")]
        public string PosSerial { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        [QField(QFieldName = "BatchNo", QFieldCNName = "批次号")]
        public string BatchNo { get; set; }

        /// <summary>
        /// 参考号
        /// </summary>
        [QField(QFieldName = "ReferenceNo", QFieldCNName = "参考号")]
        public string ReferenceNo { get; set; }

        /// <summary>
        /// 银行终端号
        /// </summary>
        [QField(QFieldName = "BankTerminalNo", QFieldCNName = "银行终端号")]
        public string BankTerminalNo { get; set; }

        /// <summary>
        /// 商户号
        /// </summary>
        [QField(QFieldName = "MerchantsNo", QFieldCNName = "商户号")]
        public string MerchantsNo { get; set; }

        /// <summary>
        /// 银行主机日期
        /// </summary>
        [QField(QFieldName = "BankServerDate", QFieldCNName = "银行主机日期")]
        public string BankServerDate { get; set; }

        /// <summary>
        /// 银行主机时间
        /// </summary>
        [QField(QFieldName = "BankServerTime", QFieldCNName = "银行主机时间")]
        public string BankServerTime { get; set; }


        /// <summary>
        /// 医保读卡信息
        /// </summary>
        [QField(QFieldName = "SIPatientInfo", QFieldCNName = "医保读卡信息")]
        public string SIPatientInfo { get; set; }

        /// <summary>
        /// 医保入参
        /// </summary>
        [QField(QFieldName = "SIInputInfo", QFieldCNName = "医保入参")]
        public string SIInputInfo { get; set; }

        /// <summary>
        /// 医保出参
        /// </summary>
        [QField(QFieldName = "SIOutput", QFieldCNName = "医保出参")]
        public string SIOutput { get; set; }

        /// <summary>
        /// 慢病信息出参
        /// </summary>
        [QField(QFieldName = "GetDiseaseInfo", QFieldCNName = "慢病信息出参")]
        public string GetDiseaseInfo { get; set; }

        /// <summary>
        /// 医保慢病余额出参
        /// </summary>
        [QField(QFieldName = "GetDiseaseBalance", QFieldCNName = "医保慢病余额出参")]
        public string GetDiseaseBalance { get; set; }

        /// <summary>
        /// 医保就诊信息上传入参
        /// </summary>
        [QField(QFieldName = "SIUploadBaseIn", QFieldCNName = "医保就诊信息上传入参")]
        public string SIUploadBaseIn { get; set; }
        /// <summary>
        /// DeptName and DoctorName are the only properties of DoPayIn without a QField attribute.
        /// Code that reads QFieldName or QFieldCNName by reflection finds neither an external name
        /// nor a label for them. To give either a mapped name, add the attribute in the same form
        /// as the properties above.
        /// </summary>
        public string DeptName { get; set; }
        /// <summary>
        /// Like the rest, the doctor's name is a plain string with a public setter and no default,
        /// so it stays null unless the caller assigns it.
        /// </summary>
        public string DoctorName { get; set; }
    }

    /// <summary>
    /// 缴费输入信息
    /// </summary>
    public class DoPayInItem : Terminal.Base.Serialize
    {
        /// <summary>
        /// 支付类型代码（0现金、1转账、2 预交、3 消费卡、4 三方、5 医保）
        /// </summary>
        [QField(QFieldName = "payTypeID", QFieldCNName = "支付类型代码（0现金、1转账、2 预交、3 消费卡、4 三方、5 医保）")]
        public string PayTypeID { get; set; }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        [QField(QFieldName = "payModeName", QFieldCNName = "支付方式名称")]
        public string PayModeName { get; set; }

        /// <summary>
        /// 支付金额
        /// </summary>
        [QField(QFieldName = "payAmount", QFieldCNName = "支付金额")]
        public string PayAmount { get; set; }

        /// <summary>
        /// 支付流水号
        /// </summary>
        [QField(QFieldName = "payNo", QFieldCNName = "支付流水号")]
        public string PayNo { get; set; }

        /// <summary>
        /// 支付卡号
        /// </summary>
        [QField(QFieldName = "payCardNo", QFieldCNName = "支付卡号")]
        public string PayCardNO { get; set; }

        /// <summary>
        /// 支付说明
        /// </summary>
        [QField(QFieldName = "payNote", QFieldCNName = "支付说明")]
        public string PayNote { get; set; }

        /// <summary>
        /// 处方号
        /// </summary>
        [QField(QFieldName = "RecipeNO", QFieldCNName = "处方号")]
        public string RecipeNO { get; set; }

        /// <summary>
        /// 处方流水号
        /// </summary>
        [QField(QFieldName = "SeqNO", QFieldCNName = "处方流水号")]
        public string SeqNO { get; set; }

        /// <summary>
        /// 项目流水号
        /// </summary>
        [QField(QFieldName = "MoOrder", QFieldCNName = "项目流水号")]
        public string MoOrder { get; set; }
    }
}
