/*
 * Holds a card number, ID card name and number, telephone number and integer status on top of the
 * members inherited from ResultBase. Each property only reads or writes its own private field,
 * with no checks or conversion.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using Newtonsoft.Json;

namespace MedicalManage.Interface.Query.Terminal
{
    public class QueryVirtualCardInfoOutput : ResultBase
    {
        private string cardNO;
        public string CardNO
        {
            get { return cardNO; }
            set { cardNO = value; }
        }

        private string iDCardName;
        public string IDCardName
        {
            get { return iDCardName; }
            set { iDCardName = value; }
        }

        private string iDCardNO;
        public string IDCardNO
        {
            get { return iDCardNO; }
            set { iDCardNO = value; }
        }

        private string telNO;
        public string TelNO
        {
            get { return telNO; }
            set { telNO = value; }
        }

        /// <summary>
        /// Status is the one value-type member, so an unset status reads as 0 while every unset
        /// string property reads as null.
        /// </summary>
        private int  status;
        public int  Status
        {
            get { return status; }
            set { status = value; }
        }      
    }
}
