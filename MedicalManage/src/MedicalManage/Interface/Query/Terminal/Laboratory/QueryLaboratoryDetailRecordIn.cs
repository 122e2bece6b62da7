/*
 * Request for one laboratory detail record, keyed by terminal code, laboratory number and
 * laboratory class, all QField-tagged strings.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Laboratory
{
    /// <summary>
    /// QueryLaboratoryDetailRecordIn
    /// </summary>
    public class QueryLaboratoryDetailRecordIn : Serialize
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

        /// <summary>
        /// LaboratoryNo and LaboratoryClass are set independently, and the class does not check
        /// that they belong together.
        /// </summary>
        private string _laboratoryNo;
        /// <summary>
        /// LaboratoryNo
        /// </summary>
        [QField(QFieldName = "laboratoryNo", QFieldCNName = "LaboratoryNo")]
        public string LaboratoryNo
        {
            get { return _laboratoryNo; }
            set { _laboratoryNo = value; }
        }

        /// <summary>
        /// LaboratoryClass is kept as text and matched against nothing here, and null is allowed.
        /// </summary>
        private string _laboratoryClass;
        /// <summary>
        /// LaboratoryClass
        /// </summary>
        [QField(QFieldName = "laboratoryClass", QFieldCNName = "LaboratoryClass")]
        public string LaboratoryClass
        {
            get { return _laboratoryClass; }
            set { _laboratoryClass = value; }
        }
    }
}
