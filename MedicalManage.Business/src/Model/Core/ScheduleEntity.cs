namespace MedicalManage.Model.Core
{
    /// <summary>
    /// 医生的一个排班时段
    /// </summary>
    public class ScheduleEntity
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        private string _dateFrom;
        public string DateFrom
        {
            get { return _dateFrom; }
            set { _dateFrom = value; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        private string _dateTo;
        public string DateTo
        {
            get { return _dateTo; }
            set { _dateTo = value; }
        }

        /// <summary>
        /// 挂号费
        /// </summary>
        private string _modelPrice;
        public string ModelPrice
        {
            get { return _modelPrice; }
            set { _modelPrice = value; }
        }

        /// <summary>
        /// 挂号方式
        /// </summary>
        private string _regMethod;
        public string RegMethod
        {
            get { return _regMethod; }
            set { _regMethod = value; }
        }

        /// <summary>
        /// 号源总数
        /// </summary>
        private string _totalRegCount;
        public string TotalRegCount
        {
            get { return _totalRegCount; }
            set { _totalRegCount = value; }
        }

        /// <summary>
        /// 已挂号数
        /// </summary>
        private string _userCount;
        public string UserCount
        {
            get { return _userCount; }
            set { _userCount = value; }
        }
    }
}
