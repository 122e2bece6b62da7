/*
 * Holds a prepay record query result as three groups of the same five members: a success count, a
 * success money total, a fail count, an amount and a list of CashDetail rows. The unprefixed,
 * Hos-prefixed and Card-prefixed groups each keep their own fields, so filling one group leaves
 * the other groups null. GetPrepayRecordInfoOut builds on ResultBase, and CashDetail builds on
 * Serialize.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Terminal.Backend
{
    public class GetPrepayRecordInfoOut : ResultBase
    {
        /// <summary>
        /// Counts and totals are strings that no accessor parses or checks, so "3" or "150.00" is
        /// stored as given and any sum needs parsing first.
        /// </summary>
        private string _sucessCount;

        public string SucessCount
        {
            get { return _sucessCount; }
            set { _sucessCount = value; }
        }
        private string _sucessMoneyCount;

        public string SucessMoneyCount
        {
            get { return _sucessMoneyCount; }
            set { _sucessMoneyCount = value; }
        }
        private string _failCount;

        public string FailCount
        {
            get { return _failCount; }
            set { _failCount = value; }
        }
        private string _amount;

        public string Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        /// <summary>
        /// The list is null until assigned, and the setter keeps the caller's own list, so later
        /// changes to that list show through this property.
        /// </summary>
        private List<CashDetail> _cashDetailList;

        public List<CashDetail> cashDetailList
        {
            get { return _cashDetailList; }
            set { _cashDetailList = value; }
        }


        /// <summary>
        /// The Hos-prefixed group repeats the five members above; its list field is _hosDetailList
        /// while its property is HoscashDetailList.
        /// </summary>
        private string _hosSucessCount;

        public string HosSucessCount
        {
            get { return _hosSucessCount; }
            set { _hosSucessCount = value; }
        }
        private string _hosSucessMoneyCount;

        public string HosSucessMoneyCount
        {
            get { return _hosSucessMoneyCount; }
            set { _hosSucessMoneyCount = value; }
        }
        private string _hosFailCount;

        public string HosFailCount
        {
            get { return _hosFailCount; }
            set { _hosFailCount = value; }
        }
        private string _hosAmount;

        public string HosAmount
        {
            get { return _hosAmount; }
            set { _hosAmount = value; }
        }
        private List<CashDetail> _hosDetailList;

        public List<CashDetail> HoscashDetailList
        {
            get { return _hosDetailList; }
            set { _hosDetailList = value; }
        }


        /// <summary>
        /// The Card-prefixed group is the third copy; its list property CardcashDetailList is
        /// backed by _CarddetailList.
        /// </summary>
        private string _CardSucessCount;

        public string CardSucessCount
        {
            get { return _CardSucessCount; }
            set { _CardSucessCount = value; }
        }
        private string _CardSucessMoneyCount;

        public string CardSucessMoneyCount
        {
            get { return _CardSucessMoneyCount; }
            set { _CardSucessMoneyCount = value; }
        }
        private string _CardFailCount;

        public string CardFailCount
        {
            get { return _CardFailCount; }
            set { _CardFailCount = value; }
        }
        private string _CardAmount;

        public string CardAmount
        {
            get { return _CardAmount; }
            set { _CardAmount = value; }
        }
        private List<CashDetail> _CarddetailList;

        public List<CashDetail> CardcashDetailList
        {
            get { return _CarddetailList; }
            set { _CarddetailList = value; }
        }
    }
    /// <summary>
    /// One row of any of the three lists; Card, Amount, Time and Status are strings, so Time keeps
    /// whatever text format its producer used.
    /// </summary>
    public class CashDetail : Serialize
    {
        private string _card;

        public string Card
        {
            get { return _card; }
            set { _card = value; }
        }
        private string _amount;

        public string Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        private string _time;

        public string Time
        {
            get { return _time; }
            set { _time = value; }
        }
        private string _status;
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }
    }

}
