/*
 * Carries the values for a request to mail an invoice: patient id, mail address, invoice id,
 * clinic number and terminal code. It derives from Serialize, and each property wraps a private
 * string field and carries a QField attribute. Nothing is checked, so unset values are null.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MedicalManage.Interface.Query.Terminal.Invoice
{
    public class SendMailInvoiceIn : Serialize
    {
        string v_PatientID;
        [QField(QFieldName = "PatientID", QFieldCNName = "PatientID")]
        public string PatientID
        {
            get { return v_PatientID; }
            set { v_PatientID = value; }
        }

        string v_MailAddress;
        [QField(QFieldName = "MailAddress", QFieldCNName = "MailAddress")]
        public string MailAddress
        {
            get { return v_MailAddress; }
            set { v_MailAddress = value; }
        }

        string v_InvoiceID;
        [QField(QFieldName = "InvoiceID", QFieldCNName = "InvoiceID")]
        public string InvoiceID
        {
            get { return v_InvoiceID; }
            set { v_InvoiceID = value; }
        }

        /// <summary>
        /// The QField names for ClinicTrueNO and TerminalCode start in lower case (clinicTrueNO,
        /// terminalCode), unlike the property names, while the first three match their properties
        /// exactly.
        /// </summary>
        string v_ClinicTrueNO;
        [QField(QFieldName = "clinicTrueNO", QFieldCNName = "clinicTrueNO")]
        public string ClinicTrueNO
        {
            get { return v_ClinicTrueNO; }
            set { v_ClinicTrueNO = value; }
        }

        string v_TerminalCode;
        [QField(QFieldName = "terminalCode", QFieldCNName = "terminalCode")]
        public string TerminalCode
        {
            get { return v_TerminalCode; }
            set { v_TerminalCode = value; }
        }
    }
}
