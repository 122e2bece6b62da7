/*
 * A plain record of eight strings, each behind a get/set property with no checks. Dates and codes
 * are kept as text, so OperDate accepts any format. No XML attributes are applied. Under
 * XmlSerializer, each property therefore maps to an element with its exact name, such as
 * <InPatientNO>.
 */
using System.Xml.Serialization;

namespace hisAutoAccountOut
{ 
    public class Item
    {
        private string _InPatientNo;
        private string _Name;
        private string _InvoiceNo;
        private string _AccountNo;
        private string _PosNo;
        private string _OperCode;
        private string _OperDate;
        private string _LeiXing;

        /// <summary>
        /// The property names end in upper-case NO while the fields end in No, as with InPatientNO
        /// and _InPatientNo. Anything that works from property names uses the NO spelling.
        /// </summary>
        public string InPatientNO
        {
            get { return _InPatientNo; }
            set { _InPatientNo = value; }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public string InvoiceNO
        {
            get { return _InvoiceNo; }
            set { _InvoiceNo = value; }
        }
        public string AccountNO
        {
            get { return _AccountNo; }
            set { _AccountNo = value; }
        }
        public string PosNO
        {
            get { return _PosNo; }
            set { _PosNo = value; }
        }
        public string OperCode
        {
            get { return _OperCode; }
            set { _OperCode = value; }
        }
        public string OperDate
        {
            get { return _OperDate; }
            set { _OperDate = value; }
        }
        public string LeiXing
        {
            get { return _LeiXing; }
            set { _LeiXing = value; }
        }

    }
    
}
