namespace MedicalManage.Service.His.HisServiceBean.QueryPrePayRecord.Out
{
    /// <summary>
    /// 一条预交记录
    /// </summary>
    public class Item
    {
        private string _TranSerialNO;
        /// <summary>
        /// 交易流水号
        /// </summary>
        public string TranSerialNO
        {
            get { return _TranSerialNO; }
            set { _TranSerialNO = value; }
        }

        private string _TranTime;
        /// <summary>
        /// 交易时间
        /// </summary>
        public string TranTime
        {
            get { return _TranTime; }
            set { _TranTime = value; }
        }

        private string _PayTypeName;
        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string PayTypeName
        {
            get { return _PayTypeName; }
            set { _PayTypeName = value; }
        }

        private string _Amount;
        /// <summary>
        /// 金额
        /// </summary>
        public string Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        private string _UserID;
        /// <summary>
        /// 终端号
        /// </summary>
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }
    }
}
