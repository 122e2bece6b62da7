/*
 * Holds the five strings sent to bind a bank card: card number, HIS card type, patient name, ID
 * number and terminal code. Each is tagged with a QField name and Chinese label and stored without
 * checks. Setters are written before getters here, which has no effect on behaviour.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Card
{
    /// <summary>
    /// 绑定银行卡入参
    /// </summary>
    public class BindBankCardIn: Serialize
    {

        /// <summary>
        /// The public property is CardNO but its QFieldName is cardNo. Code that reads QField sees
        /// the camelCase name; plain reflection sees CardNO.
        /// </summary>
        string _cardNO;
        /// <summary>
        /// 卡号
        /// </summary>
        [QField(QFieldName = "cardNo", QFieldCNName = "卡号")]
        public string CardNO
        {
            set { _cardNO = value; }
            get { return _cardNO; }
        }
        /// <summary>
        /// Per its summary the value comes from the HIS card type dictionary, but nothing here
        /// checks it against that list.
        /// </summary>
        string _cardTypeID;
        /// <summary>
        /// HOSLibCardTypeID (HIS卡类型字典/4.卡类型字典://GET/cardType)
        /// </summary>
        [QField(QFieldName = "cardTypeID", QFieldCNName = "卡类型")]
        public string CardTypeID
        {
            set { _cardTypeID = value; }
            get { return _cardTypeID; }
        }
        string _patientName;
        /// <summary>
        ///   姓名
        /// </summary>
        [QField(QFieldName = "patientName", QFieldCNName = "姓名")]
        public string PatientName
        {
            set { _patientName = value; }
            get { return _patientName; }
        }
        string _patientIDCardNO;
        /// <summary>
        /// 身份证号
        /// </summary>
        [QField(QFieldName = "patientIDCardNo", QFieldCNName = "身份证号")]
        public string PatientIDCardNO
        {
            set { _patientIDCardNO = value; }
            get { return _patientIDCardNO; }
        }
        string _terminalCode;
        /// <summary>
        /// 终端机编码
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            set { _terminalCode = value; }
            get { return _terminalCode; }
        }
    }
}
