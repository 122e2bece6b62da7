using System.Collections.Generic;
using MedicalManage.Interface.Query.Online;
using MedicalManage.Interface.Query.Terminal.Reg;

namespace MedicalManage.Model.Core
{
    /// <summary>
    /// 挂号科室树的科室节点（一级、二级科室）
    /// </summary>
    public class DepartmentEntity : DepartmentObject
    {
        /// <summary>
        /// 科室名称
        /// </summary>
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 科室介绍
        /// </summary>
        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// 科室（叶子节点）的排班查询结果
        /// </summary>
        private List<QueryToRegScheduleOut> _queryToRegScheduleListResult;
        public List<QueryToRegScheduleOut> QueryToRegScheduleListResult
        {
            get { return _queryToRegScheduleListResult; }
            set { _queryToRegScheduleListResult = value; }
        }
    }
}
