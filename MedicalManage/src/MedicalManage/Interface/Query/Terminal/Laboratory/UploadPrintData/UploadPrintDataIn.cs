/*
 * Input for uploading print data: a terminal code and record date for the whole upload, plus a
 * list of UploadPrintDataItem records.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Laboratory.UploadPrintData
{
    /// <summary>
    /// UploadPrintDataIn
    /// </summary>
    public class UploadPrintDataIn : Serialize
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

        private string _recordDate;
        /// <summary>
        /// RecordDate
        /// </summary>
        [QField(QFieldName = "recordDate", QFieldCNName = "RecordDate")]
        public string RecordDate
        {
            get { return _recordDate; }
            set { _recordDate = value; }
        }

        /// <summary>
        /// The list starts empty rather than null, so callers can Add items straight after
        /// construction, but the setter can still replace it with another list or with null. Unlike
        /// the scalar properties, List carries no QField attribute.
        /// </summary>
        private List<UploadPrintDataItem> _list = new List<UploadPrintDataItem>();
        /// <summary>
        /// List
        /// </summary>
        public List<UploadPrintDataItem> List
        {
            get { return _list; }
            set { _list = value; }
        }
    }
}
