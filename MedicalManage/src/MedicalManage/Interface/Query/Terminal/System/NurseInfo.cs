namespace MedicalManage.Interface.Query.Terminal.System
{
    /// <summary>
    /// 护士信息：病房门口屏显示的责任护士。两条记录按 id 判断是否相同（见 NurseInfoCompare）。
    /// </summary>
    public class NurseInfo
    {
        /// <summary>
        /// 护士记录标识
        /// </summary>
        private string _id;
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 所在科室代码（按床位查询住院患者时使用）
        /// </summary>
        private string _deptCode;
        public string DeptCode
        {
            get { return _deptCode; }
            set { _deptCode = value; }
        }
    }
}
