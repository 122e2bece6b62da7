using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 代码与名称
    /// </summary>
    public class Code
    {
        /// <summary>
        /// 编码
        /// </summary>
        private string _id;
        /// <summary>
        /// 名称
        /// </summary>
        private string _name;

        /// <summary>
        /// 编码
        /// </summary>
        public string Id
        {
            // This is a plain code and name pair. Unlike the request types it derives from no base
            // class, so it has no Serialize behaviour.
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
