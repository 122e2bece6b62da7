/*
 * Result listing pending temp records as SaveBizInfoTempInput items; the list starts empty, so
 * callers can Add at once, but the setter may still assign null.
 */
using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 主动查询记录的查询输出：尚未处理的记录
    /// </summary>
    public class QueryBizInfoTempOutput : ResultBase
    {
        private List<SaveBizInfoTempInput> _list = new List<SaveBizInfoTempInput>();

        /// <summary>
        /// 记录列表（按保存时间先后）
        /// </summary>
        public List<SaveBizInfoTempInput> list
        {
            get { return _list; }
            set { _list = value; }
        }
    }
}
