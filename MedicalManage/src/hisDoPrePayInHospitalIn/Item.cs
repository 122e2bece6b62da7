/*
 * Holds one payment line of five strings (PayTypeID, OpenBank, OpenAccount, POSTransNO and Amount)
 * with plain get/set and no validation.
 */
namespace hisDoPrePayInHospitalIn
{
    public class Item
    {
        private string _PayTypeID;

        private string _OpenBank;

        private string _OpenAccount;

        private string _POSTransNo;

        private string _Amount;

        public string PayTypeID
        {
            get
            {
                return _PayTypeID;
            }
            set
            {
                _PayTypeID = value;
            }
        }

        public string OpenBank
        {
            get
            {
                return _OpenBank;
            }
            set
            {
                _OpenBank = value;
            }
        }

        public string OpenAccount
        {
            get
            {
                return _OpenAccount;
            }
            set
            {
                _OpenAccount = value;
            }
        }

        /// <summary>
        /// The public name is POSTransNO with a capital O while its field is _POSTransNo, so
        /// anything mapping this class by property name sees POSTransNO.
        /// </summary>
        public string POSTransNO
        {
            get
            {
                return _POSTransNo;
            }
            set
            {
                _POSTransNo = value;
            }
        }

        /// <summary>
        /// Amount is a string, so no numeric format, sign or precision is enforced when it is set.
        /// </summary>
        public string Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                _Amount = value;
            }
        }
    }
}
