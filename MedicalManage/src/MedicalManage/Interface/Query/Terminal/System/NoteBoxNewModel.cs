/*
 * Supplies an equality comparer that treats two NurseInfo objects as the same when their id values
 * match. It also declares a result record for clearing a note box, holding start and end times,
 * drug count and amount as strings.
 */
using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Terminal.System
{
    /// <summary>
    /// 护士信息比较是否相等
    /// </summary>
    public class NurseInfoCompare : IEqualityComparer<NurseInfo>
    {
        #region IEqualityComparer<NurseInfo> 成员

        /// <summary>
        /// Both arguments are dereferenced, so neither may be null.
        /// </summary>
        public bool Equals(NurseInfo x, NurseInfo y)
        {
            return x.id == y.id;
        }

        public int GetHashCode(NurseInfo obj)
        {
            return obj.id.GetHashCode();
        }

        #endregion
    }
    /// <summary>
    /// 一键清空暂存盒处理返回信息
    /// </summary>
    public class DoClearNoteBoxOut : ResultBase
    {
        /// <summary>
        /// 清空时间
        /// </summary>
        public string BeginTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime { get; set; }
        /// <summary>
        /// 药物总数量
        /// </summary>
        public string Count { get; set; }
        /// <summary>
        /// 药物总金额
        /// </summary>
        public string Amount { get; set; }
    }
}
