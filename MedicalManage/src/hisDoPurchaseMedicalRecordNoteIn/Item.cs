/*
 * Describes one payment line as plain string properties: payment type ID, payment mode name, bank,
 * account, POS transaction number and amount. No member contains logic beyond reading or writing
 * its field.
 */
namespace hisDoPurchaseMedicalRecordNoteIn
{
    public class Item
    {
      
        private string _PayTypeID;
        private string _PayModeName;
        private string _OpenBank;
        private string _OpenAccount;
        /// <summary>
        /// Backs POSTransNO. The property ends in capital NO while the field ends in No, so
        /// anything that reads public properties, such as XmlSerializer, sees POSTransNO.
        /// </summary>
        private string _POSTransNo;
        
        private string _Amount;

        public Item()
        {


        }

     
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
       
        public string PayModeName
        {
            get
            {
                return _PayModeName;
            }
            set
            {
                _PayModeName = value;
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
         /// The amount is kept as text, so "12.30" stays "12.30", with no parsing, rounding or
         /// check that it is a number.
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
