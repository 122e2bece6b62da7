/*
 * Input for updating the print status of a laboratory report, naming the requesting terminal, the
 * laboratory number and the item class. The three strings are stored as assigned behind get/set
 * properties, each tagged with a QField name, and the class derives from Serialize. No field is
 * required or checked here, so any of them can stay null.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Laboratory
{
    /// <summary>
    /// UpdateLaboratoryPrintStatusIn
    /// </summary>
    public class UpdateLaboratoryPrintStatusIn : Serialize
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

        private string _laboratoryItemClass;
        /// <summary>
        /// LaboratoryItemClass
        /// </summary>
        [QField(QFieldName = "laboratoryItemClass", QFieldCNName = "LaboratoryItemClass")]
        public string LaboratoryItemClass
        {
            get { return _laboratoryItemClass; }
            set { _laboratoryItemClass = value; }
        }
    }
}
