/*
 * Describes one payment entry of a prepayment: the payment type, bank and account, POS transaction
 * number and amount, each a string behind a pass-through property. Because Amount is text, summing
 * several entries requires parsing each value and handling null.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace hisDoPrePayIn
{
    public class Item
    {
        private string _PayTypeID;
        public string PayTypeID
        {
            get { return _PayTypeID; }
            set { _PayTypeID = value; }
        }

        private string _OpenBank;
        public string OpenBank
        {
            get { return _OpenBank; }
            set { _OpenBank = value; }
        }

        private string _OpenAccount;
        public string OpenAccount
        {
            get { return _OpenAccount; }
            set { _OpenAccount = value; }
        }

        private string _POSTransNo;
        public string POSTransNO
        {
            get { return _POSTransNo; }
            set { _POSTransNo = value; }
        }

        private string _Amount;
        public string Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
    }

}
