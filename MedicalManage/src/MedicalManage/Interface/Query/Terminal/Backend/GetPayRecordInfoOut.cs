/*
 * Holds payment and registration tallies as a result object derived from ResultBase: for each of
 * the two kinds there is a success count, an amount and a failure count. Every value is a plain
 * string that is stored and returned unchanged, with no parsing or range checks.
 */
using MedicalManage.Common;


namespace MedicalManage.Interface.Query.Terminal.Backend
{
    public class GetPayRecordInfoOut : ResultBase
    {
        /// <summary>
        /// Counts and amounts stay null until set, and callers must convert them to numbers
        /// themselves.
        /// </summary>
        private string _paySucessCount;
        public string paySucessCount
        {
            get { return _paySucessCount; }
            set { _paySucessCount = value; }
        }

        private string _payAmount;
        public string payAmount
        {
            get { return _payAmount; }
            set { _payAmount = value; }
        }

        private string _payFailCount;
        public string payFailCount
        {
            get { return _payFailCount; }
            set { _payFailCount = value; }
        }

        private string _registSuccessCount;
        public string registSuccessCount
        {
            get { return _registSuccessCount; }
            set { _registSuccessCount = value; }
        }

        private string _registAmount;
        public string registAmount
        {
            get { return _registAmount; }
            set { _registAmount = value; }
        }

        private string _registFailCount;
        public string registFailCount
        {
            get { return _registFailCount; }
            set { _registFailCount = value; }
        }
    }
}
