/*
 * Plain code-and-name pair for a country, shaped like CareerInfo, with no base class or QField
 * attributes.
 */
namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 国家信息
    /// </summary>
    public class CountryInfo
    {
        private string v_CountryCode;
        /// <summary>
        /// 国家编号
        /// </summary>
        public string CountryCode
        {
            get { return v_CountryCode; }
            set { v_CountryCode = value; }
        }

        private string v_CountryName;
        /// <summary>
        /// 国家名称
        /// </summary>
        public string CountryName
        {
            get { return v_CountryName; }
            set { v_CountryName = value; }
        }
    }
}
