namespace hisDoPayInHospitalIn
{
    /// <summary>
    /// One payment line of the inpatient settlement request; each value becomes a child element of the same name under Item.
    /// </summary>
    public class Item
    {
        private string _PayTypeID;
        private string _PayModeName;
        private string _PayAmt;
        private string _PayNO;
        private string _PayCardNO;

        public string PayTypeID
        {
            get { return _PayTypeID; }
            set { _PayTypeID = value; }
        }

        public string PayModeName
        {
            get { return _PayModeName; }
            set { _PayModeName = value; }
        }

        public string PayAmt
        {
            get { return _PayAmt; }
            set { _PayAmt = value; }
        }

        public string PayNO
        {
            get { return _PayNO; }
            set { _PayNO = value; }
        }

        public string PayCardNO
        {
            get { return _PayCardNO; }
            set { _PayCardNO = value; }
        }
    }
}
