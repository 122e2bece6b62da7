namespace hisQueryPreRegDoctorListOut
{
    /// <summary>
    /// One time slot in a doctor's schedule. Per their summaries, RemainNum is what is left of
    /// RegLimits, e.g. a limit of 30 with 12 booked leaves 18. Both are strings.
    /// </summary>
    public class Item
    {
        /// <summary>
        /// 时间点范围
        /// </summary>
        private string _TimeRange;
        /// <summary>
        /// 时间点范围
        /// </summary>
        public string TimeRange
        {
            get { return _TimeRange; }
            set { _TimeRange = value; }
        }

        /// <summary>
        /// 挂号许可数
        /// </summary>
        private string _RegLimits;
        /// <summary>
        /// 挂号许可数
        /// </summary>
        public string RegLimits
        {
            get { return _RegLimits; }
            set { _RegLimits = value; }
        }

        /// <summary>
        /// 剩余可挂号数
        /// </summary>
        private string _RemainNum;
        /// <summary>
        /// 剩余可挂号数
        /// </summary>
        public string RemainNum
        {
            get { return _RemainNum; }
            set { _RemainNum = value; }
        }
    }
}
