/*
 * Gathers an ID card number, report ID, type, terminal code and page value as strings in a class
 * derived from Serialize. The setters store values exactly as given, so any field left unset
 * remains null.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using System;


namespace MedicalManage.Interface.Query.Terminal.System
{
    public class LogPrintInfoIn : Serialize
    {
        private string idCardNo;
        public string IdCardNo
        {
            get { return idCardNo; }
            set { idCardNo = value; }
        }

        private string reportID;
        public string ReportID
        {
            get { return reportID; }
            set { reportID = value; }
        }

        private string type;
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        private string terminalCode;
        public string TerminalCode
        {
            get { return terminalCode; }
            set { terminalCode = value; }
        }

        /// <summary>
        /// Pages is text, so no numeric range is enforced. A value such as "3" must be parsed by
        /// whoever needs a count, and non-numeric text is accepted here unchanged.
        /// </summary>
        private string pages;
        public string Pages
        {
            get { return pages; }
            set { pages = value; }
        }


    }
}
