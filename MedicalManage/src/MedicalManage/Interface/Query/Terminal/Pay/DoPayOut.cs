/*
 * Holds a payment reply on top of ResultBase: transaction serial number and time, drug collection
 * window, account balance and an electronic invoice URL, all stored as plain strings through
 * pass-through properties.
 */
namespace MedicalManage.Interface.Query.Terminal.Pay
{
    public class DoPayOut : ResultBase
    {
        /// <summary>
        /// 交易流水号
        /// </summary>
        private string _tranFlow;
        public string TranFlow { get { return _tranFlow; } set { _tranFlow = value; } }

        /// <summary>
        /// 交易时间
        /// </summary>
        private string _tranTime;
        public string TranTime { get { return _tranTime; } set { _tranTime = value; } }

        /// <summary>
        /// 取药窗口
        /// </summary>
        private string _drugWindows;
        public string DrugWindows { get { return _drugWindows; } set { _drugWindows = value; } }

        /// <summary>
        /// 账户余额
        /// </summary>
        private string _balance;
        public string Balance { get { return _balance; } set { _balance = value; } }


        /// <summary>
        /// 电子发票URL
        /// </summary>
        private string _elecInvoiceUrl;
        /// <summary>
        /// Kept as given; nothing here checks that it is a well-formed URL or that it is present.
        /// </summary>
        public string ElecInvoiceUrl { get { return _elecInvoiceUrl; } set { _elecInvoiceUrl = value; } }
    }
}
