/*
 * Plain code-and-name pair for an occupation, with no base class and no QField attributes, unlike
 * the Serialize-derived types nearby.
 */
namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 职业信息
    /// </summary>
    public class CareerInfo
    {
        private string v_CareerCode;
        /// <summary>
        /// 职业编号
        /// </summary>
        public string CareerCode
        {
            get { return v_CareerCode; }
            set { v_CareerCode = value; }
        }

        private string v_CareerName;
        /// <summary>
        /// 职业名称
        /// </summary>
        public string CareerName
        {
            get { return v_CareerName; }
            set { v_CareerName = value; }
        }
    }
}
