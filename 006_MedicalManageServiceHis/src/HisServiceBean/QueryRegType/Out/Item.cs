namespace MedicalManage.Service.His.HisServiceBean.QueryRegType.Out
{
    /// <summary>
    /// 一个挂号类别
    /// </summary>
    public class Item
    {
        private string _TypeID;
        /// <summary>
        /// 类别编码
        /// </summary>
        public string TypeID
        {
            get { return _TypeID; }
            set { _TypeID = value; }
        }

        private string _TypeName;
        /// <summary>
        /// 类别名称
        /// </summary>
        public string TypeName
        {
            get { return _TypeName; }
            set { _TypeName = value; }
        }

        private string _Cost;
        /// <summary>
        /// 挂号费
        /// </summary>
        public string Cost
        {
            get { return _Cost; }
            set { _Cost = value; }
        }
    }
}
