/*
 * Describes one bookable date for a health-checkup item: the date, the total, booked and remaining
 * slot counts, and whether it can be booked. It has no base class or attributes. Every value,
 * counts and flag included, is a string held in a private field.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// 查询体检项目可预约日期项
    /// </summary>
    public class HealthCheckupAvailableDateInfo
    {
        private string v_Date;
        /// <summary>
        /// 日期
        /// </summary>
        public string Date
        {
            get { return v_Date; }
            set { v_Date = value; }
        }

        private string v_TotalAmount;
        /// <summary>
        /// 总名额
        /// </summary>
        public string TotalAmount
        {
            get { return v_TotalAmount; }
            set { v_TotalAmount = value; }
        }

        private string v_BookedAmount;
        /// <summary>
        /// 已预约数量
        /// </summary>
        public string BookedAmount
        {
            get { return v_BookedAmount; }
            set { v_BookedAmount = value; }
        }

        /// <summary>
        /// RemainAmount is stored, not derived. With TotalAmount "20" and BookedAmount "5", the
        /// remaining "15" must be set separately, as nothing here keeps the three in step.
        /// </summary>
        private string v_RemainAmount;
        /// <summary>
        /// 剩余可预约数量
        /// </summary>
        public string RemainAmount
        {
            get { return v_RemainAmount; }
            set { v_RemainAmount = value; }
        }

        private string v_Enabled;
        /// <summary>
        /// 是否可预约
        /// </summary>
        public string Enabled
        {
            get { return v_Enabled; }
            set { v_Enabled = value; }
        }
    }
}
