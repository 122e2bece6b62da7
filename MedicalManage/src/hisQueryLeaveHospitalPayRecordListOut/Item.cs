namespace hisQueryLeaveHospitalPayRecordListOut
{
    /// <summary>
    /// One fee class of the discharge settlement (name and amount); values stay text.
    /// </summary>
    public class Item
    {
        private string _FeeName;
        private string _FeeAmount;

        public string FeeName
        {
            get { return _FeeName; }
            set { _FeeName = value; }
        }

        public string FeeAmount
        {
            get { return _FeeAmount; }
            set { _FeeAmount = value; }
        }
    }
}
