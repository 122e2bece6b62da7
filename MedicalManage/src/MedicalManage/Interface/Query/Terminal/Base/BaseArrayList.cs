using System.Collections;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Base
{
    /// <summary>
    /// 非泛型列表返回结果：ResultBase 加一个 ArrayList。list 在构造时即为空列表，可直接 Add。
    /// </summary>
    public class BaseArrayList : ResultBase
    {
        /// <summary>
        /// 结果列表
        /// </summary>
        private ArrayList m_list;
        [QField(QFieldName = "list", QFieldCNName = "结果列表")]
        public ArrayList list
        {
            get { return m_list; }
            set { m_list = value; }
        }

        /// <summary>
        /// 以空列表开始
        /// </summary>
        public BaseArrayList()
        {
            m_list = new ArrayList();
        }
    }
}
