/*
 * Result of the online registration department query: a cache identifier and a list of
 * DepartmentObject tree nodes. The list starts empty, so a result with no departments holds an
 * empty list rather than null, unless the setter assigns null.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 线上挂号科室查询输出类（科室树）
    /// </summary>
    public class QueryOnlineRegDeptmentOutput : ResultBase
    {
        /// <summary>
        /// 缓存标识
        /// </summary>
        private string _cacheGuid;
        /// <summary>
        /// CacheGuid has no initializer and stays null until set.
        /// </summary>
        [QField(QFieldName = "CacheGuid", QFieldCNName = "缓存标识")]
        public string CacheGuid
        {
            get { return _cacheGuid; }
            set { _cacheGuid = value; }
        }

        /// <summary>
        /// 科室树节点
        /// </summary>
        private List<DepartmentObject> _departmentObjects = new List<DepartmentObject>();
        [QField(QFieldName = "DepartmentObjects", QFieldCNName = "科室树节点")]
        public List<DepartmentObject> DepartmentObjects
        {
            get { return _departmentObjects; }
            set { _departmentObjects = value; }
        }
    }
}
