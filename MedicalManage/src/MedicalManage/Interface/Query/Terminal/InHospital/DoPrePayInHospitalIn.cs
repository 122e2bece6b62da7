/*
 * Carries the inputs for an inpatient prepayment: patient and admission identifiers, the amount
 * and payment mode, the terminal, and bank card details. Each value is a string in a private field
 * behind a pass-through property. Each property also carries a QField attribute that gives an
 * external field name and a Chinese label. Nothing here validates, trims or converts values, and
 * no property is marked Required, so empty or null inputs reach whatever reads this object
 * unchanged.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    /// <summary>
    /// 住院预缴费接口入参
    /// </summary>
    public class DoPrePayInHospitalIn : Serialize
    {
        /// <summary>
        /// 姓名
        /// </summary>
        private string _patientName;
        /// <summary>
        /// QFieldName is camelCase here while the property is PascalCase; the attribute's name, not
        /// the property name, is the one this tag supplies.
        /// </summary>
        [QField(QFieldName="patientName",QFieldCNName="姓名")]
        public string PatientName
        {
            get
            {
                // Returns the stored value as it is; an unset field gives null, not an empty
                // string.
                return _patientName;
            }
            set
            {
                // Assignment stores the reference directly, with no trim or length limit.
                _patientName = value;
            }
        }
        /// <summary>
        /// 住院号
        /// </summary>
        private string _inPatientID;
        /// <summary>
        /// The tag spells the name inpatientID with a lower-case p, unlike the property
        /// InPatientID, so code matching on QFieldName must use the tag's spelling.
        /// </summary>
        [QField(QFieldName = "inpatientID", QFieldCNName = "住院号")]
        public string InPatientID
        {
            get
            {
                return _inPatientID;
            }
            set
            {
                _inPatientID = value;
            }
        }
        /// <summary>
        /// 交易金额
        /// </summary>
        private string _amount;
        /// <summary>
        /// Amount is kept as text, so a value such as 100.00 is stored exactly as given, and no
        /// decimal, range or sign check applies here.
        /// </summary>
        [QField(QFieldName = "amount", QFieldCNName = "金额")]
        public string Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                _amount = value;
            }
        }
        /// <summary>
        /// 支付方式名称
        /// </summary>
        private string _payModeName;
        /// <summary>
        /// PayModeName and PayModeID are separate fields with nothing tying them together, so a
        /// name and ID that do not match are both accepted.
        /// </summary>
        [QField(QFieldName = "payModeName", QFieldCNName = "支付方式名称")]
        public string PayModeName
        {
            get
            {
                return _payModeName;
            }
            set
            {
                _payModeName = value;
            }
        }
        /// <summary>
        /// 支付方式
        /// </summary>
        private string _payModeID;
        [QField(QFieldName = "payModeID", QFieldCNName = "支付方式")]
        public string PayModeID
        {
            get
            {
                return _payModeID;
            }
            set
            {
                _payModeID = value;
            }
        }
        /// <summary>
        /// 终端编号
        /// </summary>
        private string _terminalCode;
        /// <summary>
        /// TerminalCode is tagged terminalCode, the same name the other query inputs here use for
        /// their terminal number.
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get
            {
                return _terminalCode;
            }
            set
            {
                _terminalCode = value;
            }
        }
        /// <summary>
        /// 交易有效性校验
        /// </summary>
        private string _key;
        /// <summary>
        /// Key is tagged as the transaction validity check; this class only holds it and computes
        /// or verifies nothing.
        /// </summary>
        [QField(QFieldName = "key", QFieldCNName = "交易有效性校验")]
        public string Key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
            }
        }
        /// <summary>
        /// 流水号
        /// </summary>
        private string _serial;
        /// <summary>
        /// Serial is separate from InPatientFlow below, which is tagged inpatientFlow as the
        /// admission serial; nothing here links the two.
        /// </summary>
        [QField(QFieldName = "serial", QFieldCNName = "流水号")]
        public string Serial
        {
            get
            {
                return _serial;
            }
            set
            {
                _serial = value;
            }
        }
        /// <summary>
        /// 住院流水号
        /// </summary>
        private string _inPatientFlow;
        [QField(QFieldName = "inpatientFlow", QFieldCNName = "住院流水号")]
        public string InPatientFlow
        {
            get
            {
                return _inPatientFlow;
            }
            set
            {
                _inPatientFlow = value;
            }
        }
        /// <summary>
        /// 病人身份证号码
        /// </summary>
        private string _patientIDCardNo;
        [QField(QFieldName = "patientIDCardNo", QFieldCNName = "身份证号")]
        public string PatientIDCardNo
        {
            get
            {
                return _patientIDCardNo;
            }
            set
            {
                _patientIDCardNo = value;
            }
        }
        /// <summary>
        /// 钞票张数
        /// </summary>
        private string _cashCount;
        /// <summary>
        /// CashCount is a string, so a count such as 3 arrives as the text 3 and is not checked to
        /// be a whole, non-negative number.
        /// </summary>
        [QField(QFieldName = "cashCount", QFieldCNName = "钞票张数")]
        public string CashCount
        {
            get
            {
                return _cashCount;
            }
            set
            {
                _cashCount = value;
            }
        }
        /// <summary>
        /// 银行名称
        /// </summary>
        private string _payBank;
        /// <summary>
        /// From PayBank onward the tags use PascalCase names that match the properties, unlike the
        /// camelCase names above, so a reader keyed on QFieldName must use each exact spelling.
        /// </summary>
        [QField(QFieldName = "PayBank", QFieldCNName = "银行名称")]
        public string PayBank
        {
            get
            {
                return _payBank;
            }
            set
            {
                _payBank = value;
            }
        }
        /// <summary>
        /// 银行账号
        /// </summary>
        private string _payAccount;
        [QField(QFieldName = "PayAccount", QFieldCNName = "银行账号")]
        public string PayAccount
        {
            get
            {
                return _payAccount;
            }
            set
            {
                _payAccount = value;
            }
        }
        /// <summary>
        /// POS流水号
        /// </summary>
        private string _posSerial;
        [QField(QFieldName = "PosSerial", QFieldCNName = "Pos流水号")]
        public string PosSerial
        {
            get
            {
                return _posSerial;
            }
            set
            {
                _posSerial = value;
            }
        }
        /// <summary>
        /// 批次号
        /// </summary>
        private string _batchNo;
        /// <summary>
        /// BatchNo, ReferenceNo, BankTerminalNo and MerchantsNo are held independently, with no
        /// check that they belong to the same card transaction.
        /// </summary>
        [QField(QFieldName = "BatchNo", QFieldCNName = "批次号")]
        public string BatchNo
        {
            get
            {
                return _batchNo;
            }
            set
            {
                _batchNo = value;
            }
        }
        /// <summary>
        /// 参考号
        /// </summary>
        private string _referenceNo;
        [QField(QFieldName = "ReferenceNo", QFieldCNName = "参考号")]
        public string ReferenceNo
        {
            get
            {
                return _referenceNo;
            }
            set
            {
                _referenceNo = value;
            }
        }
        /// <summary>
        /// 银行终端号
        /// </summary>
        private string _bankTerminalNo;
        [QField(QFieldName = "BankTerminalNo", QFieldCNName = "银行终端号")]
        public string BankTerminalNo
        {
            get
            {
                return _bankTerminalNo;
            }
            set
            {
                _bankTerminalNo = value;
            }
        }
        /// <summary>
        /// 商户号
        /// </summary>
        private string _merchantsNo;
        [QField(QFieldName = "MerchantsNo", QFieldCNName = "商户号")]
        public string MerchantsNo
        {
            get
            {
                return _merchantsNo;
            }
            set
            {
                _merchantsNo = value;
            }
        }
        /// <summary>
        /// 银行主机日期
        /// </summary>
        private string _bankServerDate;
        /// <summary>
        /// The bank host date and time are two separate strings with no format enforced, so
        /// combining them into one moment is left to whoever reads this object.
        /// </summary>
        [QField(QFieldName = "BankServerDate", QFieldCNName = "银行主机日期")]
        public string BankServerDate
        {
            get
            {
                return _bankServerDate;
            }
            set
            {
                _bankServerDate = value;
            }
        }
        /// <summary>
        /// 银行主机时间
        /// </summary>
        private string _bankServerTime;
        [QField(QFieldName = "BankServerTime", QFieldCNName = "银行主机时间")]
        public string BankServerTime
        {
            get
            {
                return _bankServerTime;
            }
            set
            {
                _bankServerTime = value;
            }
        }
    }
}
