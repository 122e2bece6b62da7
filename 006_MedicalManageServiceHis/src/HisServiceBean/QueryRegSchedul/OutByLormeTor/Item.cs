namespace MedicalManage.Service.His.HisServiceBean.QueryRegSchedul.OutByLormeTor
{
    /// <summary>
    /// 一个排班
    /// </summary>
    public class Item
    {
        private string _Code;
        /// <summary>
        /// 排班编码
        /// </summary>
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        private string _Name;
        /// <summary>
        /// 排班名称
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _BeginTime;
        /// <summary>
        /// 开始时间
        /// </summary>
        public string BeginTime
        {
            get { return _BeginTime; }
            set { _BeginTime = value; }
        }

        private string _EndTime;
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }
    }
}
