/*
 * Carries an invoice number and a terminal code as a Serialize-derived input object, with each
 * property tagged by a QField name and a label.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    public class PayPrintIn : Serialize
    {
        /// <summary>
        /// The QField name of InvoicesNO is InvoicesId, which differs from the property name, so
        /// renaming the property leaves the QField name unchanged.
        /// </summary>
        private string _InvoicesNO;
        private string _TerminalCode;

        /// <summary>
        /// 发票号
        /// </summary>
        [QField(QFieldName = "InvoicesId", QFieldCNName = "发票号")]
        public string InvoicesNO
        {
            get
            {
                return _InvoicesNO;
            }
            set
            {
                _InvoicesNO = value;
            }
        }

        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get
            {
                return _TerminalCode;
            }
            set
            {
                _TerminalCode = value;
            }
        }
    }
}
