/*
 * Describes a payment entry with type, amount, bank, account, mode name and POS serial number, all
 * as strings. The properties are plain pass-throughs with no checks.
 */
using System.Xml.Serialization;

namespace hisPayPreRegIn
{
    public class Item
    {
        private string _PayTypeID;
        /// <summary>
        /// 结果类型，支付方式
        /// </summary>
        public string PayTypeID
        {
            get { return _PayTypeID; }
            set { _PayTypeID = value; }
        }

        /// <summary>
        /// The value is stored in _PayAmount but exposed as Amount. Other code and property-based
        /// serializers see only the name Amount.
        /// </summary>
        private string _PayAmount;
        /// <summary>
        /// 支付金额
        /// </summary>
        public string Amount
        {
            get { return _PayAmount; }
            set { _PayAmount = value; }
        }

        /// <summary>
        /// From here on the field names do not match the properties: _PayNo backs OpenBank,
        /// _PayCardNo backs OpenAccount and _PayMode backs PayModeName. Edit by property name, not
        /// by field name.
        /// </summary>
        private string _PayNo;
        /// <summary>
        /// 开户银行
        /// </summary>
        public string OpenBank
        {
            get { return _PayNo; }
            set { _PayNo = value; }
        }

        private string _PayCardNo;
        /// <summary>
        /// 开户账号
        /// </summary>
        public string OpenAccount
        {
            get { return _PayCardNo; }
            set { _PayCardNo = value; }
        }

        private string _PayMode;
        /// <summary>
        /// 交易方式名称
        /// </summary>
        public string PayModeName
        {
            get { return _PayMode; }
            set { _PayMode = value; }
        }

        private string _POSTransNO;
        /// <summary>
        /// POS流水号
        /// </summary>
        public string POSTransNO
        {
            get { return _POSTransNO; }
            set { _POSTransNO = value; }
        }
        
    }
}
