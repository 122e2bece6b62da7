/*
 * Pairs a ward code with a ward name as plain strings. Unlike its neighbours, it has no base class
 * and no QField attributes.
 */
namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 病区信息
    /// </summary>
    public class WardInfo
    {
        private string v_WardCode;
        /// <summary>
        /// 病区编号
        /// </summary>
        public string WardCode
        {
            get { return v_WardCode; }
            set { v_WardCode = value; }
        }

        private string v_WardName;
        /// <summary>
        /// 病区名称
        /// </summary>
        public string WardName
        {
            get { return v_WardName; }
            set { v_WardName = value; }
        }
    }
}
