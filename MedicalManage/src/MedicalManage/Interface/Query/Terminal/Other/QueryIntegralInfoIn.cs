/*
 * Carries a terminal code, a card number and a card type ID as strings. The QField tags name them
 * terminalCode, cardNo and cardTypeID.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    public class QueryIntegralInfoIn : Serialize
    {
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode { get; set; }
        [QField(QFieldName = "cardNo", QFieldCNName = "卡号")]
        public string CardNO { get; set; }
        [QField(QFieldName = "cardTypeID", QFieldCNName = "身份识别卡类型")]
        public string CardTypeID { get; set; }
    }
}
