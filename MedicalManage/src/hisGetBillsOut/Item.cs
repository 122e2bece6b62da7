/*
 * Item is a plain holder of fifteen string values for one bill transaction, each a get/set over
 * its own private field with no checks. It has no XML methods of its own. When XmlSerializer
 * handles it inside a larger object, elements are named after the public properties, not the
 * private fields.
 */
using System.Xml.Serialization;

namespace hisGetBillsOut
{
    ///<summary>
    ///查询账单函数出去数据
    ///</summary>
    public class Item
    {
        private string _TransNo;
        private string _PatientNo;
        private string _PatientName;
        private string _InvoiceNo;
        private string _OutTransNo;
        private string _BankCardNo;
        private string _PosNo;
        private string _OperCode;
        private string _TransDate;
        private string _PayType;
        private string _TotalFee;
        private string _BussType;
        private string _OutTransNoSurce;
        private string _TermianlCode;
        private string _OperType;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the object while
        /// reading. Keeping it declared means that adding another constructor will not remove it.
        /// </summary>
        public Item()
        {

        }

        public string TransNO
        {
            get { return _TransNo; }
            set { _TransNo = value; }
        }

        public string PatientNO
        {
            get { return _PatientNo; }
            set { _PatientNo = value; }
        }

        public string PatientName
        {
            get { return _PatientName; }
            set { _PatientName = value; }
        }

        public string InvoiceNO
        {
            get { return _InvoiceNo; }
            set { _InvoiceNo = value; }
        }

        public string OutTransNO
        {
            get { return _OutTransNo; }
            set { _OutTransNo = value; }
        }

        public string BankCardNO
        {
            get { return _BankCardNo; }
            set { _BankCardNo = value; }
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

        public string TransDate
        {
            get { return _TransDate; }
            set { _TransDate = value; }
        }

        /// <summary>
        /// The property is named PayTypeID while its field is _PayType, so the XML uses PayTypeID.
        /// Likewise TransNO, PatientNO, InvoiceNO and the other NO properties differ in case from
        /// their fields.
        /// </summary>
        public string PayTypeID
        {
            get { return _PayType; }
            set { _PayType = value; }
        }

        public string TotalFee
        {
            get { return _TotalFee; }
            set { _TotalFee = value; }
        }

        public string BussType
        {
            get { return _BussType; }
            set { _BussType = value; }
        }

        /// <summary>
        /// OutTransNoSurce and TermianlCode are element names exactly as spelled. Changing the
        /// spelling changes the XML name, and the element would no longer match data that uses the
        /// current one.
        /// </summary>
        public string OutTransNoSurce
        {
            get { return _OutTransNoSurce; }
            set { _OutTransNoSurce = value; }
        }

        public string TermianlCode
        {
            get { return _TermianlCode; }
            set { _TermianlCode = value; }
        }

        public string OperType
        {
            get { return _OperType; }
            set { _OperType = value; }
        }
    }
}
