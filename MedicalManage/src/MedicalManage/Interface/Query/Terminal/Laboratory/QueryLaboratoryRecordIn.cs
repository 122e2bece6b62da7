/*
 * Request parameters for a laboratory record query: card number, card type, patient number and
 * terminal code. Each property carries a QField attribute with a field name and a Chinese display
 * name. The class derives from Serialize.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;


namespace MedicalManage.Interface.Query.Terminal.Laboratory
{
    public class QueryLaboratoryRecordIn : Serialize
    {
        private string _CardNO;
        [QField(QFieldName = "CardNO",QFieldCNName="卡号")]
        public string CardNO
        {
            get { return _CardNO; }
            set { _CardNO = value; }
        }


        private string _CardTypeID;
        /// <summary>
        /// The QFieldName here is lower camel case, unlike CardNO and PatientID, so each
        /// attribute's text must be kept as written when a property is renamed.
        /// </summary>
        [QField(QFieldName = "cardTypeID", QFieldCNName = "卡类型")]
        public string CardTypeID
        {
            get { return _CardTypeID; }
            set { _CardTypeID = value; }
        }


        private string _PatientID;
        [QField(QFieldName = "PatientID", QFieldCNName = "患者编号")]
        public string PatientID
        {
            get { return _PatientID; }
            set { _PatientID = value; }
        }


        private string _TerminalCode;
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return _TerminalCode; }
            set { _TerminalCode = value; }
        }
    }
}
