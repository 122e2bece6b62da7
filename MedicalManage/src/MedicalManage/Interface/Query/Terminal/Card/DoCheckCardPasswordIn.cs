/*
 * Carries the four values a terminal supplies to check a patient card password: card number, card
 * type, password and terminal code. Each value is a plain string field behind a property tagged
 * with QField, which pairs it with a key and a Chinese label. The class adds no checks, so null or
 * empty values are kept as set.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Card
{
    /// <summary>
    /// 校验患者卡密码
    /// </summary>
    public class DoCheckCardPasswordIn : Serialize
    {
        /// <summary>
        /// 卡号
        /// </summary>
        private string cardNO;

        /// <summary>
        /// 卡号
        /// </summary>
        [QField(QFieldName = "cardNo", QFieldCNName = "卡号")]
        public string CardNO
        {
            // The getter and setter only read and write the backing field; the QField key is
            // cardNo, in lower camel case unlike the property name.
            get { return cardNO; }
            set { cardNO = value; }
        }

        /// <summary>
        /// 卡类型
        /// </summary>
        private string cardTypeID;

        /// <summary>
        /// 卡类型
        /// </summary>
        [QField(QFieldName = "cardTypeID", QFieldCNName = "卡类型")]
        public string CardTypeID
        {
            get { return cardTypeID; }
            set { cardTypeID = value; }
        }

        /// <summary>
        /// 密码
        /// </summary>
        private string patientCardPassword;

        /// <summary>
        /// 密码
        /// </summary>
        [QField(QFieldName = "patientCardPassword", QFieldCNName = "密码")]
        public string PatientCardPassword
        {
            // The password is kept exactly as given; this class neither trims, transforms nor
            // validates it.
            get { return patientCardPassword; }
            set { patientCardPassword = value; }
        }

        /// <summary>
        /// 终端编号
        /// </summary>
        private string terminalCode;

        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return terminalCode; }
            set { terminalCode = value; }
        }

    }

}
