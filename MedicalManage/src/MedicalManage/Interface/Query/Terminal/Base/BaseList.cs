using System.Collections.Generic;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Base
{
    /// <summary>
    /// 列表返回结果：ResultBase 加一个结果列表。list 在构造时即为空列表，可直接 Add。
    /// </summary>
    /// <typeparam name="T">列表项类型</typeparam>
    public class BaseList<T> : ResultBase
    {
        /// <summary>
        /// 结果列表
        /// </summary>
        private List<T> m_list;
        [QField(QFieldName = "list", QFieldCNName = "结果列表")]
        public List<T> list
        {
            get { return m_list; }
            set { m_list = value; }
        }

        /// <summary>
        /// 以空列表开始
        /// </summary>
        public BaseList()
        {
            m_list = new List<T>();
        }
    }
}
