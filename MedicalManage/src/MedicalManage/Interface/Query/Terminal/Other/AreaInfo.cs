/*
 * Tree node for regions: each AreaInfo has a code, a name and a list of child AreaInfo, so nesting
 * depth is set only by the data.
 */
using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    /// <summary>
    /// 地区
    /// </summary>
    public class AreaInfo
    {
        private string _AreaCode;
        private string _AreaName;
        private List<AreaInfo> _SubItems;

        public AreaInfo()
        {
            // Starting with an empty list lets a leaf be walked without a null check, though the
            // setter can still replace it with null.
            _SubItems = new List<AreaInfo>();
        }

        /// <summary>
        /// 地区编码
        /// </summary>
        public string AreaCode
        {
            get { return _AreaCode; }
            set { _AreaCode = value; }
        }

        /// <summary>
        /// 地区名称
        /// </summary>
        public string AreaName
        {
            get { return _AreaName; }
            set { _AreaName = value; }
        }

        /// <summary>
        /// 子项目
        /// </summary>
        public List<AreaInfo> SubItems
        {
            get { return _SubItems; }
            set { _SubItems = value; }
        }
    }

}
