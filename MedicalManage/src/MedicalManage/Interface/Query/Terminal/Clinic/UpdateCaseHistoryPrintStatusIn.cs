/*
 * Request naming the case-history visit whose print status is to be updated: a terminal code plus
 * a visit number, both as text.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Clinic
{
    /// <summary>
    /// UpdateCaseHistoryPrintStatusIn
    /// </summary>
    public class UpdateCaseHistoryPrintStatusIn : Serialize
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
        /// Uses QFieldName visitNO, the same name as the VisitNO returned by
        /// QueryCaseHistoryListOut.
        /// </summary>
        private string _visitNO;
        /// <summary>
        /// VisitNO
        /// </summary>
        [QField(QFieldName = "visitNO", QFieldCNName = "VisitNO")]
        public string VisitNO
        {
            get { return _visitNO; }
            set { _visitNO = value; }
        }
    }
}
