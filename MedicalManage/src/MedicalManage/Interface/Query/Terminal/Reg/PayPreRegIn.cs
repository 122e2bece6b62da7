/*
 * Input for the pre-settlement step of an appointment registration, made of flat string properties
 * plus a list of registration items. It derives from Serialize, and each property carries a QField
 * attribute with an external field name and a Chinese label. The attribute holds its own name,
 * separate from the property name: DoctorCode is tagged DoctorID, CardNO is tagged CardNo, and the
 * patient and amount fields use lower camel case. Renaming a property therefore leaves its tagged
 * name unchanged. Amounts, dates and times are all strings, and this class never parses, checks or
 * totals them.
 */
using System.Collections.Generic;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    //预约挂号预结算-入参
    public class PayPreRegIn : Serialize
    {

        /// <summary>
        /// The constructor starts list as an empty list so callers can add registration items
        /// straight away without a null check. The public setter can still replace the list,
        /// including with null, so code that reads list after assigning it cannot count on it being
        /// non-null.
        /// </summary>
        public PayPreRegIn()
        {
            this.list = new List<global::DoRegInItem>();
        }

        /// <summary>
        /// 挂号日期    
        /// </summary>
        [QField(QFieldName = "Date", QFieldCNName = "挂号日期")]
        public string Date { get; set; }

        /// <summary>
        /// 患者ID       
        /// </summary>
        [QField(QFieldName = "PatientID", QFieldCNName = "患者ID")]
        public string PatientID { get; set; }

        /// <summary>
        /// 卡类型ID      
        /// </summary>
        [QField(QFieldName = "CardTypeID", QFieldCNName = "卡类型ID")]
        public string CardTypeID { get; set; }

        /// <summary>
        /// 卡号        
        /// </summary>
        [QField(QFieldName = "CardNo", QFieldCNName = "卡号")]
        public string CardNO { get; set; }

        /// <summary>
        /// 密码      
        /// </summary>
        [QField(QFieldName = "Password", QFieldCNName = "密码")]
        public string Password { get; set; }

        /// <summary>
        /// 挂号流水号 
        /// </summary>
        [QField(QFieldName = "RegFlow", QFieldCNName = "流水号")]
        public string RegFlow { get; set; }

        /// <summary>
        /// 医生编码 
        /// </summary>
        [QField(QFieldName = "DoctorID", QFieldCNName = "医生编码")]
        public string DoctorCode { get; set; }

        /// <summary>
        /// 终端编码
        /// </summary>
        [QField(QFieldName = "TerminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode { get; set; }

        /// <summary>
        /// This is insurance card-read data, going by its Chinese label. It is held as one opaque
        /// string, and this class neither splits nor validates its contents.
        /// </summary>
        [QField(QFieldName = "SIPatientInfo", QFieldCNName = "医保读卡信息")]
        public string SIPatientInfo { get; set; }

        /// <summary>
        /// This is insurance input, going by its label. It is stored whole as a single string and
        /// is not parsed here.
        /// </summary>
        [QField(QFieldName = "SIInputInfo", QFieldCNName = "医保入参")]
        public string SIInputInfo { get; set; }

        /// <summary>
        /// This is insurance output, going by its label. Like the two properties above it, it is
        /// kept as one string exactly as set.
        /// </summary>
        [QField(QFieldName = "SIOutput", QFieldCNName = "医保出参")]
        public string SIOutput { get; set; }

        /// <summary>
        /// 挂号输入信息列表
        /// </summary>
        [QField(QFieldName = "list", QFieldCNName = "挂号输入信息列表")]
        public List<global::DoRegInItem> list { get; set; }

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

    }

    /// <summary>
    /// A plain holder for four string values: a time-slot id, a terminal number, an operator code
    /// and a document id, going by their comments. Each property reads and writes its own private
    /// backing field with no checks, so any value, including null or empty, is kept as given.
    /// Unlike PayPreRegIn, it has no base class and no QField attributes.
    /// </summary>
    public class DoRegInItem
    {
        /// <summary>
        /// 预约时段Id
        /// </summary>
        public string timeId { get => _timeId; set => _timeId = value; }

        /// <summary>
        /// 终端编码
        /// </summary>
        public string terminalNo { get => _terminalNo; set => _terminalNo = value; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string operCode { get => _operCode; set => _operCode = value; }

        /// <summary>
        /// 单据号
        /// </summary>
        public string preregId { get => _preregId; set => _preregId = value; }

        /// <summary>
        /// The backing fields start null, so a new instance returns null from every property until
        /// that property is set.
        /// </summary>
        private string _timeId;
        private string _terminalNo;
        private string _operCode;
        private string _preregId;
    }
}
