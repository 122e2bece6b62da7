/*
 * Holds one fee line as seven strings covering fee identity, unit, count, unit price and two money
 * amounts; each property only reads or writes its own field.
 */
namespace hisQueryDoctorListOut
{
    /// <summary>
    /// One fee line of a doctor row (inside List1); ShouldMoney is the list price, ActualMoney what is charged. Values stay text.
    /// </summary>
    public class Item1
    {
        private string _FeeID;
        private string _FeeName;
        private string _Unit;
        private string _Number;
        private string _Price;
        /// <summary>
        /// Neither amount is derived here from Number and Price; both are stored exactly as
        /// assigned, so any difference between them comes from the data, and both must be parsed
        /// before arithmetic.
        /// </summary>
        private string _ShouldMoney;
        private string _ActualMoney;

        public string FeeID
        {
            get { return _FeeID; }
            set { _FeeID = value; }
        }

        public string FeeName
        {
            get { return _FeeName; }
            set { _FeeName = value; }
        }

        public string Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        public string Number
        {
            get { return _Number; }
            set { _Number = value; }
        }

        public string Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public string ShouldMoney
        {
            get { return _ShouldMoney; }
            set { _ShouldMoney = value; }
        }

        public string ActualMoney
        {
            get { return _ActualMoney; }
            set { _ActualMoney = value; }
        }
    }
}
