/*
 * Input carrying only a terminal code, under the key terminalCode, for a diagnosis query; like the
 * other inputs here it derives from Serialize.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal
{
    /// <summary>
    /// QueryHISDiagnose
    /// </summary>
    public class QueryHISDiagnose : Serialize
    {
        private string _terminalCode;
        /// <summary>
        /// TerminalCode
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "TerminalCode")]
        public string TerminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }
    }
}
