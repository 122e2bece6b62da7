/*
 * Holds one reconciliation bill record, a refund bill according to its summary, as a plain mutable
 * object. Every property reads and writes its own private backing field with no checks,
 * conversions or shared state. Any value, null included, is stored as given, and no call order is
 * required.
 */
using System;


namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 退款账单
    /// </summary>
    public class Bill
    {
        /// <summary>
        /// No identifier is generated here, so callers must assign Id before using it as the bill's
        /// key.
        /// </summary>
        private Guid guid;
        /// <summary>
        /// 对账账单ID pkey
        /// </summary>
        public Guid Id
        {
            get { return guid; }
            set { guid = value; }
        }

        /// <summary>
        /// The terminal number is kept as text, so leading zeros or non-numeric codes survive
        /// unchanged.
        /// </summary>
        private string terminalNo;

        /// <summary>
        /// 终端号	TINYINT(2)
        /// </summary>
        public string TerminalNo
        {
            get { return terminalNo; }
            set { terminalNo = value; }
        }

        /// <summary>
        /// An unset trade time stays at DateTime.MinValue, since the field is a value type with no
        /// initializer.
        /// </summary>
        private DateTime tradeTime;

        /// <summary>
        /// 交易时间
        /// </summary>
        public DateTime TradeTime
        {
            get { return tradeTime; }
            set { tradeTime = value; }
        }

        private string paymentAccount;

        /// <summary>
        /// 物理账户帐号	被退款的账号 VARCHAR(32)
        /// </summary>
        public string PaymentAccount
        {
            get { return paymentAccount; }
            set { paymentAccount = value; }
        }

        /// <summary>
        /// Order amount and paid amount are separate decimals, and neither is computed from the
        /// other here: for example, OrderAmount 10.00 with PaymentAmount 9.50 is stored as is.
        /// </summary>
        private decimal orderAmount;

        /// <summary>
        /// 订单金额	INTEGER
        /// </summary>
        public decimal OrderAmount
        {
            get { return orderAmount; }
            set { orderAmount = value; }
        }

        private decimal paymentAmount;

        /// <summary>
        /// 实付金额
        /// </summary>
        public decimal PaymentAmount
        {
            get { return paymentAmount; }
            set { paymentAmount = value; }
        }
        private string tradeSn;
        /// <summary>
        /// 订单号	VARCHAR(24)
        /// </summary>
        public string TradeSn
        {
            get { return tradeSn; }
            set { tradeSn = value; }
        }

        private string platformTradeSn;

        /// <summary>
        /// 平台订单号	VARCHAR(48)
        /// </summary>
        public string PlatformTradeSn
        {
            get { return platformTradeSn; }
            set { platformTradeSn = value; }
        }

        /// <summary>
        /// The platform code defaults to 0 when unset and is independent of PlatformName; nothing
        /// here keeps the code and the name consistent.
        /// </summary>
        private int platformId;

        /// <summary>
        /// 支付平台编码	INTEGER
        /// </summary>
        public int PlatformId
        {
            get { return platformId; }
            set { platformId = value; }
        }

        private string platformName;

        /// <summary>
        /// 支付平台名称	VARCHAR(64)
        /// </summary>
        public string PlatformName
        {
            get { return platformName; }
            set { platformName = value; }
        }

        /// <summary>
        /// The trade type is stored as a string, so whatever code or text the caller supplies is
        /// kept verbatim.
        /// </summary>
        private string source;
        /// <summary>
        /// 交易类型	TINYINT
        /// </summary>
        public string Source
        {
            get { return source; }
            set { source = value; }
        }
    }
}
