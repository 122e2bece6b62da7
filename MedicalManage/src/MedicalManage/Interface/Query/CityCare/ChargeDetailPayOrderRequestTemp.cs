/*
 * A mutable holder of four strings and one extDataInfo value, each kept in a private field behind
 * a get/set property that passes values through unchanged. Nothing is validated, trimmed or
 * defaulted, so each string stays null until a caller assigns it, and empty text is stored as
 * given.
 */
namespace MedicalManage.Interface.Query.CityCare
{
    public class ChargeDetailPayOrderRequestTemp
    {
        private string _insuplcAdmdvs;

        private extDataInfo _extData;

        private string _insutype;

        private string _payOrdId;

        private string _payToken;
        public string insuplcAdmdvs
        {
            get { return _insuplcAdmdvs; }
            set { _insuplcAdmdvs = value; }
        }
        public extDataInfo extData
        {
            get { return _extData; }
            set { _extData = value; }
        }
        public string insutype
        {
            get { return _insutype; }
            set { _insutype = value; }
        }
        public string payOrdId
        {
            get { return _payOrdId; }
            set { _payOrdId = value; }
        }
        public string payToken
        {
            get { return _payToken; }
            set { _payToken = value; }
        }
    }
}
