/*
 * Holds the request for one invoice's details: patient ID, invoice ID and terminal code, each a
 * string with a QField tag whose name and label are the same text.
 */
using System.ComponentModel.DataAnnotations;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;


namespace MedicalManage.Interface.Query.Terminal.Invoice
{
    public class QueryInvoiceDetailIn : Serialize
    {
        public QueryInvoiceDetailIn()
        {

        }

        /// <summary>
        /// The backing field names do not match their properties: PatientID uses _TransCode and
        /// InvoiceID uses _TransNO, so edits inside the class should follow the property, not the
        /// field name.
        /// </summary>
        private string _TransCode;
        /// <summary>
        /// patientID
        /// </summary>
        [QField(QFieldName = "PatientID", QFieldCNName = "PatientID")]
        public string PatientID
        {
            get { return _TransCode; }
            set { _TransCode = value; }
        }

        private string _TransNO;
        /// <summary>
        /// 发票号
        /// </summary>
        [QField(QFieldName = "InvoiceID", QFieldCNName = "InvoiceID")]
        public string InvoiceID
        {
            get { return _TransNO; }
            set { _TransNO = value; }
        }

        private string _TermianlCode;
        /// <summary>
        /// terminalCode
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "terminalCode")]
        public string TerminalCode
        {
            get { return _TermianlCode; }
            set { _TermianlCode = value; }
        }
    }
}
