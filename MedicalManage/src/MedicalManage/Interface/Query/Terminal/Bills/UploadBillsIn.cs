/*
 * Carries one bill upload: a terminal code and a bill date as text, plus the list of BillItem rows
 * that belong to it.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Bills
{
    /// <summary>
    /// UploadBillsIn
    /// </summary>
    public class UploadBillsIn : Serialize
    {
        /// <summary>
        /// The property name is lowercase terminalCode, the same text as its QFieldName, unlike the
        /// PascalCase BillDate beside it.
        /// </summary>
        private string _terminalCode;
        /// <summary>
        /// terminalCode
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "terminalCode")]
        public string terminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }

        private string _billDate;
        /// <summary>
        /// BillDate
        /// </summary>
        [QField(QFieldName = "billDate", QFieldCNName = "BillDate")]
        public string BillDate
        {
            get { return _billDate; }
            set { _billDate = value; }
        }

        /// <summary>
        /// Starts as an empty list, so rows can be added to a new instance at once; the setter
        /// replaces the whole list and also accepts null.
        /// </summary>
        private List<BillItem> _list = new List<BillItem>();
        /// <summary>
        /// List
        /// </summary>
        public List<BillItem> List
        {
            get { return _list; }
            set { _list = value; }
        }
    }
}
