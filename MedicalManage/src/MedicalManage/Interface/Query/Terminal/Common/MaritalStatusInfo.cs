/*
 * Pairs a marital status code with its display name. Unlike the neighbouring classes it has no
 * base class and no QField attributes, only two plain string properties that default to null.
 */
namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 婚姻状况信息
    /// </summary>
    public class MaritalStatusInfo
    {
        private string v_MaritalStatusCode;
        /// <summary>
        /// 婚姻状况编号
        /// </summary>
        public string MaritalStatusCode
        {
            get { return v_MaritalStatusCode; }
            set { v_MaritalStatusCode = value; }
        }

        private string v_MaritalStatusName;
        /// <summary>
        /// 婚姻状况名称
        /// </summary>
        public string MaritalStatusName
        {
            get { return v_MaritalStatusName; }
            set { v_MaritalStatusName = value; }
        }
    }
}
