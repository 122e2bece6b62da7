/*
 * Item holds fifteen string values for one bill entry, each a plain get/set over a private field.
 * It declares the same public property names as hisGetBillsOut.Item, so the two produce
 * identically named elements under XmlSerializer. It has no XML methods of its own.
 */
namespace hisUploadBillsIn
{
    ///<summary>
    ///保存缴费函数入参
    ///</summary>
    public class Item
    {
        private string _TransNO;
        private string _PatientNO;
        private string _PatientName;
        private string _InvoiceNO;
        private string _OutTransNO;
        private string _BankCardNO;
        private string _PosNO;
        private string _OperCode;
        private string _TransDate;
        private string _PayType;
        private string _TotalFee;
        private string _BussType;

        private string _OutTransNoSurce;
        private string _TermianlCode;
        private string _OperType;
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create each entry while
        /// reading a list of these.
        /// </summary>
        public Item()
        {

        }
        public string TransNO
        {
            get { return _TransNO; }
            set { _TransNO = value; }
        }

        public string PatientNO
        {
            get { return _PatientNO; }
            set { _PatientNO = value; }
        }

        public string PatientName
        {
            get { return _PatientName; }
            set { _PatientName = value; }
        }

        public string InvoiceNO
        {
            get { return _InvoiceNO; }
            set { _InvoiceNO = value; }
        }

        public string OutTransNO
        {
            get { return _OutTransNO; }
            set { _OutTransNO = value; }
        }

        public string BankCardNO
        {
            get { return _BankCardNO; }
            set { _BankCardNO = value; }
        }

        public string PosNO
        {
            get { return _PosNO; }
            set { _PosNO = value; }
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
        /// PayTypeID is stored in _PayType. The element name is PayTypeID because XmlSerializer
        /// reads the property, not the field.
        /// </summary>
        public string PayTypeID
        {
            get { return _PayType; }
            set { _PayType = value; }
        }

        /// <summary>
        /// TotalFee is text with no parsing or rounding, so its format is exactly what was set.
        /// </summary>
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

        public string OutTransNoSurce
        {
            get { return _OutTransNoSurce; }
            set { _OutTransNoSurce = value; }
        }

        /// <summary>
        /// TermianlCode and OutTransNoSurce are names exactly as spelled. Respelling them would
        /// rename the XML elements, and they would no longer match the names used by
        /// hisGetBillsOut.Item.
        /// </summary>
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
