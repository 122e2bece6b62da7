using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 挂号科室树的节点（科室、医生等节点的基类）。id 为本节点代码，pId 为上级节点代码，
    /// 两者一起确定一个节点。children 在加入第一个下级节点前为 null，叶子节点保持 null。
    /// </summary>
    public class DepartmentObject
    {
        private string _id;
        /// <summary>
        /// 节点代码
        /// </summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _pId;
        /// <summary>
        /// 上级节点代码
        /// </summary>
        public string pId
        {
            get { return _pId; }
            set { _pId = value; }
        }

        private List<DepartmentObject> _children;
        /// <summary>
        /// 下级节点
        /// </summary>
        public List<DepartmentObject> children
        {
            get { return _children; }
            set { _children = value; }
        }

        /// <summary>
        /// 加入一个下级节点，children 为 null 时先建空列表。
        /// </summary>
        /// <param name="child">下级节点</param>
        public void Addchildren(DepartmentObject child)
        {
            if (_children == null)
            {
                _children = new List<DepartmentObject>();
            }
            _children.Add(child);
        }
    }
}
