/*
 * Input for clearing a terminal's note box, carrying an operator code, a terminal code and a
 * clearing time as strings. Each value is tagged with QField for a field name and a Chinese label,
 * and is stored without checks.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.System
{
    public class DoClearNoteBoxIn:Serialize 
    {
        private string operater;

        [QField(QFieldName = "operater", QFieldCNName = "操作员编号")]
        public string Operater
        {
            get { return operater; }
            set { operater = value; }
        }

        private string terminalCode;

        /// <summary>
        /// The QField name is terminal, which is shorter than the property name.
        /// </summary>
        [QField(QFieldName = "terminal", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return terminalCode; }
            set { terminalCode = value; }
        }

        private string datetime;

        [QField(QFieldName = "datetime", QFieldCNName = "清仓时间")]
        public string Datetime
        {
            get { return datetime; }
            set { datetime = value; }
        }
    }
}
