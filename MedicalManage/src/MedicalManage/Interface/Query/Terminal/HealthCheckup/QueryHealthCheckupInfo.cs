/*
 * Holds one checkup package as five string fields, each behind a plain get/set property that
 * stores and returns the value unchanged. Unlike the request and result classes alongside it, it
 * has no base class and no QField attributes, so nothing here ties its properties to external
 * field names.
 */
namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// 体检套餐信息：代码、名称、说明、价格和有效期，都是 HIS 给出的原样文本。
    /// </summary>
    public class QueryHealthCheckupInfo
    {
        /// <summary>
        /// 套餐代码
        /// </summary>
        private string _checkupCode;
        public string CheckupCode
        {
            get { return _checkupCode; }
            set { _checkupCode = value; }
        }

        /// <summary>
        /// 套餐名称
        /// </summary>
        private string _checkupName;
        public string CheckupName
        {
            get { return _checkupName; }
            set { _checkupName = value; }
        }

        /// <summary>
        /// 套餐说明
        /// </summary>
        private string _checkupDesc;
        public string CheckupDesc
        {
            get { return _checkupDesc; }
            set { _checkupDesc = value; }
        }

        /// <summary>
        /// 套餐价格
        /// </summary>
        private string _checkupPrice;
        /// <summary>
        /// Price stays text, so a value such as "199.00" is neither parsed nor rounded.
        /// </summary>
        public string CheckupPrice
        {
            get { return _checkupPrice; }
            set { _checkupPrice = value; }
        }

        /// <summary>
        /// 有效期
        /// </summary>
        private string _checkupExpiresDate;
        public string CheckupExpiresDate
        {
            get { return _checkupExpiresDate; }
            set { _checkupExpiresDate = value; }
        }
    }
}
