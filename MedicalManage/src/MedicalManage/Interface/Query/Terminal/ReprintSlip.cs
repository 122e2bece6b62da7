
/*
 * Result object derived from ResultBase with the details needed to reprint a slip. These are the
 * card code, the patient name, the terminal code and a set of bank transaction fields: serial,
 * reference and batch numbers, account, pay type, amount, merchant number, date and time. Property
 * names are lower camel case and each wraps a private field.
 */
namespace MedicalManage.Interface.Query.Terminal
{
    public class ReprintSlip : ResultBase
    {
        private string _CardIDCode;
        public string cardIDCode
        {
            get { return _CardIDCode; }
            set { _CardIDCode = value; }
        }

        private string _PatientName;
        public string patientName
        {
            get { return _PatientName; }
            set { _PatientName = value; }
        }

        /// <summary>
        /// The backing field is named _ClinicTerminalCode but the property is comnTerminalCode, so
        /// searches by one name miss the other.
        /// </summary>
        private string _ClinicTerminalCode;
        public string comnTerminalCode
        {
            get { return _ClinicTerminalCode; }
            set { _ClinicTerminalCode = value; }
        }

        private string _BankSerialNo;
        public string bankSerialNo
        {
            get { return _BankSerialNo; }
            set { _BankSerialNo = value; }
        }

        private string _BankRefNo;
        public string bankRefNo
        {
            get { return _BankRefNo; }
            set { _BankRefNo = value; }
        }

        private string _BankAccount;
        public string bankAccount
        {
            get { return _BankAccount; }
            set { _BankAccount = value; }
        }

        private string _BankPayType;
        public string bankPayType
        {
            get { return _BankPayType; }
            set { _BankPayType = value; }
        }

        /// <summary>
        /// The amount is held as text and is never parsed here.
        /// </summary>
        private string _BankPayMoney;
        public string bankPayMoney
        {
            get { return _BankPayMoney; }
            set { _BankPayMoney = value; }
        }

        private string _BankBatchNo;
        public string bankBatchNo
        {
            get { return _BankBatchNo; }
            set { _BankBatchNo = value; }
        }

        private string _BankMerchantNo;
        public string bankMerchantNo
        {
            get { return _BankMerchantNo; }
            set { _BankMerchantNo = value; }
        }

        /// <summary>
        /// The transaction date and time are kept as two separate strings.
        /// </summary>
        private string _BankTransDate;
        public string bankTransDate
        {
            get { return _BankTransDate; }
            set { _BankTransDate = value; }
        }

        private string _BankTransTime;
        public string bankTransTime
        {
            get { return _BankTransTime; }
            set { _BankTransTime = value; }
        }
    }
}
