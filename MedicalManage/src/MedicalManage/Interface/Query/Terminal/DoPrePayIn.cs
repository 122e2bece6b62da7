/*
 * Collects the request fields for a terminal prepay operation: card and patient identity, pay mode
 * and amount, terminal code, key and serial, and the bank and POS details. Each property carries a
 * QField attribute giving a QFieldName and a Chinese label, and that name can differ from the
 * property name. The first group of names is lower camel case, such as cardNo, while the names
 * from PayBank on are Pascal case, such as PosSerial, and each is kept exactly as written. Every
 * value, including Amount and CashCount, is a string that no accessor checks.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal
{
    /// <summary>
    /// The properties come in two styles, explicit private backing fields for the first nine and
    /// auto-properties for the rest; both styles only store and return the value.
    /// </summary>
    public class DoPrepayIn : Serialize
    {
        private string _cardNO;
        /// <summary>
        /// 卡号
        /// </summary>
        [QField(QFieldName = "cardNo", QFieldCNName = "卡号")]
        public string CardNO
        {
            get { return _cardNO; }
            set { _cardNO = value; }
        }

        private string _cardTypeID;
        /// <summary>
        /// 身份识别卡类型
        /// </summary>
        [QField(QFieldName = "cardTypeID", QFieldCNName = "身份识别卡类型")]
        public string CardTypeID
        {
            get { return _cardTypeID; }
            set { _cardTypeID = value; }
        }

        /// <summary>
        /// The QFieldName here is patientNO, not the property name, so renaming PatientID leaves
        /// the attribute name unchanged.
        /// </summary>
        private string _patientID;
        /// <summary>
        /// 患者编码
        /// </summary>
        [QField(QFieldName = "patientNO", QFieldCNName = "患者编号")]
        public string PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }

        private string _payMode;
        /// <summary>
        /// 支付方式
        /// </summary>
        [QField(QFieldName = "payMode", QFieldCNName = "支付方式")]
        public string PayMode
        {
            get { return _payMode; }
            set { _payMode = value; }
        }

        /// <summary>
        /// Amount is text, so a value such as "100.00" is held as given and any sum or comparison
        /// needs parsing by the caller.
        /// </summary>
        private string _amount;
        /// <summary>
        /// 金额
        /// </summary>
        [QField(QFieldName = "amount", QFieldCNName = "金额")]
        public string Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        private string _terminalCode;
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
        /// PayCardNO has its own field apart from CardNO, under the QFieldName payCardNo, and this
        /// class never links the two.
        /// </summary>
        private string _payCardNO;
        /// <summary>
        /// 支付卡号
        /// </summary>    
        [QField(QFieldName = "payCardNo", QFieldCNName = "支付卡号")]
        public string PayCardNO
        {
            get { return _payCardNO; }
            set { _payCardNO = value; }
        }

        /// <summary>
        /// Nothing here derives Key or Serial; both stay null until a caller sets them.
        /// </summary>
        private string _key;
        /// <summary>
        /// 推送时的Key
        /// </summary>
        [QField(QFieldName = "key", QFieldCNName = "通过终端序列号取的Key")]
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        private string _serial;
        /// <summary>
        /// 进行预交金操作时终端编号+自动编号
        /// </summary>
        [QField(QFieldName = "serial", QFieldCNName = "流水号")]
        public string Serial
        {
            get { return _serial; }
            set { _serial = value; }
        }
        /// <summary>
        /// 患者姓名
        /// </summary>
        [QField(QFieldName = "patientName", QFieldCNName = "姓名")]
        public string PatientName { get; set; }
        /// <summary>
        /// 身份证号码
        /// </summary>
        [QField(QFieldName = "patientIDCardNo", QFieldCNName = "身份证号")]
        public string PatientIDCardNo { get; set; }
        /// <summary>
        /// 钞票张数
        /// </summary>
        [QField(QFieldName = "cashCount", QFieldCNName = "钞票张数")]
        public string CashCount { get; set; }
         /// <summary>
        /// 银行名称
        /// </summary>
        [QField(QFieldName = "PayBank", QFieldCNName = "银行名称")]  
        public string PayBank{ get; set; }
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
    }
}
