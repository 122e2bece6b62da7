/*
 * Reports a terminal code together with status, paper and ink values, all as strings. The QField
 * tags give the external names terminalCode, status, paper and ink, plus Chinese display names.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.System
{
    public class LogPrintConsumableIn : Serialize
    {

        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode { get; set; }
        [QField(QFieldName = "status", QFieldCNName = "状态")]
        public string Status{ get; set; }
        [QField(QFieldName = "paper", QFieldCNName = "纸张")]
        public string Paper{ get; set; }
        [QField(QFieldName = "ink", QFieldCNName = "墨")]
        public string Ink{ get; set; }
    }

}
