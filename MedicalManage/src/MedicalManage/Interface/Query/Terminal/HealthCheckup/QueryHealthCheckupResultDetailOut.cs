using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// 接口出参详情信息
    /// </summary>
    public class QueryHealthCheckupResultDetailInfo : ResultBase
    {
        /// <summary>
        /// ResultList starts as an empty list so items can be added at once. Assigning null through
        /// the setter undoes this.
        /// </summary>
        public QueryHealthCheckupResultDetailInfo()
        {
            ResultList = new List<HealthCheckupResultItem>();
        }
        /// <summary>
        /// 体检流水号
        /// </summary>
        private string CheckupSerial1;
        /// <summary>
        /// 体检流水号
        /// </summary>
        public string CheckupSerial
        {
            get { return CheckupSerial1; }
            set { CheckupSerial1 = value; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        private string Name1;
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name
        {
            get { return Name1; }
            set { Name1 = value; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        private string Sex1;
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex
        {
            get { return Sex1; }
            set { Sex1 = value; }
        }
        /// <summary>
        /// 年龄
        /// </summary>
        private string Age1;
        /// <summary>
        /// 年龄
        /// </summary>
        public string Age
        {
            get { return Age1; }
            set { Age1 = value; }
        }
        /// <summary>
        /// 体检时间
        /// </summary>
        private string CheckupDate1;
        /// <summary>
        /// 体检时间
        /// </summary>
        public string CheckupDate
        {
            get { return CheckupDate1; }
            set { CheckupDate1 = value; }
        }
        /// <summary>
        /// 体检机构
        /// </summary>
        private string HealthCheckUpHospital1;
        /// <summary>
        /// 体检机构
        /// </summary>
        public string HealthCheckUpHospital
        {
            get { return HealthCheckUpHospital1; }
            set { HealthCheckUpHospital1 = value; }
        }
        /// <summary>
        /// 体检完成标志 1已完成 其它：未完成
        /// </summary>
        private string CheckUpFinishFlag1;
        /// <summary>
        /// 体检完成标志 1已完成 其它：未完成
        /// </summary>
        public string CheckUpFinishFlag
        {
            // Only the exact string "1" means finished. Null, empty or any other value counts as
            // unfinished.
            get { return CheckUpFinishFlag1; }
            set { CheckUpFinishFlag1 = value; }
        }
        /// <summary>
        /// 总检结果
        /// </summary>
        private List<HealthCheckupResultItem> ResultList1;
        /// <summary>
        /// 总检结果
        /// </summary>
        public List<HealthCheckupResultItem> ResultList
        {
            // The setter accepts null, after which reads return null.
            get { return ResultList1; }
            set { ResultList1 = value; }
        }
        /// <summary>
        /// 总检结果
        /// </summary>
        private HealthCheckupResultSummary Summary1;
        /// <summary>
        /// 总检结果
        /// </summary>
        public HealthCheckupResultSummary Summary
        {
            // Has no initializer and stays null until it is assigned.
            get { return Summary1; }
            set { Summary1 = value; }
        }
    }

    /// <summary>
    /// 接口出参
    /// </summary>
    public class QueryHealthCheckupResultDetailOut : QueryHealthCheckupResultDetailInfo
    {

    }
}
