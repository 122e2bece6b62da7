/*
 * Row model for a refundable list holding serial number, total, hospital pay type code and name,
 * registration number, department and doctor, each a string backed by a private field.
 */
namespace hisQueryRefundableListOut
{
    public class Item
    {
        /// <summary>
        /// Sets nothing, so every property starts null until assigned.
        /// </summary>
        public Item()
        { }

        private string _InvoiceNO;
        /// 交易流水号
        ///</summary>
        public string InvoiceNO
        {
            get { return _InvoiceNO; }
            set { _InvoiceNO = value; }
        }
        /// <summary>
        /// TotalCost is text, so any arithmetic on refund totals needs parsing by the caller, with
        /// empty or null values handled there.
        /// </summary>
        private string _TotalCost;
        /// 总数
        ///</summary>
        public string TotalCost
        {
            get { return _TotalCost; }
            set { _TotalCost = value; }
        }
        /// <summary>
        /// PayTypeID holds a hospital-internal code and PayTypeName its display text; nothing here
        /// keeps the two in sync.
        /// </summary>
        private string _PayTypeID;
        /// 医院内部支付方式编码
        ///</summary>
        public string PayTypeID
        {
            get { return _PayTypeID; }
            set { _PayTypeID = value; }
        }
        private string _PayTypeName;
        /// 医院内部支付方式名称
        ///</summary>
        public string PayTypeName
        {
            get { return _PayTypeName; }
            set { _PayTypeName = value; }
        }
        private string _RegisterNO;
        /// 挂号流水号
        ///</summary>
        public string RegisterNO
        {
            get { return _RegisterNO; }
            set { _RegisterNO = value; }
        }
        private string _DepartmentName;
        /// 科室名称
        ///</summary>
        public string DepartmentName
        {
            get { return _DepartmentName; }
            set { _DepartmentName = value; }
        }
        private string _DoctorName;
        /// 医生姓名
        ///</summary>
        public string DoctorName
        {
            get { return _DoctorName; }
            set { _DoctorName = value; }
        }
    }
}
