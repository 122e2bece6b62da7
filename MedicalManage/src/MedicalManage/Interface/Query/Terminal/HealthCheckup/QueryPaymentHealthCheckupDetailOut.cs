using MedicalManage.Common;
using MedicalManage.Common.UserConvert;
using System.Xml.Serialization;
using Newtonsoft.Json;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// 体检已预约详情查询接口出参
    /// </summary>
    public class QueryPaymentHealthCheckupDetailOut : ResultBase
    {
        /// <summary>
        /// 姓       名（ 就诊人姓名）
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDCardNO { get; set; }
        /// <summary>
        /// 手     机（ 就诊人手机号码）
        /// </summary>
        public string TelNo { get; set; }
        /// <summary>
        /// 体检日期,格式YYYY-MM-DD
        /// </summary>
        public string CheckDate { get; set; }
        /// <summary>
        /// 体检日期,格式YYYY年MM月DD日(星期)
        /// </summary>
        public string CheckDateShow
        {
            get
            {
                // Computed on every read from CheckDate, which the comment above gives as
                // YYYY-MM-DD. There is no setter, so a formatted value cannot be assigned
                // directly.
                string date = CheckDate;
                // 'dddd' writes the full weekday name of the current culture, so the text in
                // brackets is Chinese only when the thread culture is Chinese. The parse itself is
                // done by ConvertHelper with FormatHelper.DateFormatLong.
                date = ConvertHelper.ConvertStringToDateTime(date, FormatHelper.DateFormatLong).ToString("yyyy年MM月dd日(dddd)");
                return date;
            }
        }
        /// <summary>
        /// 体检类型代码 
        /// OP0105 入职前检查 
        /// OP0106 入职检查 
        /// OP0101 健康体检 
        /// OP0102 就业前检查 
        /// OP0201 职业健康 
        /// OP0109 查体 
        /// OP0103 查体/健康查体 
        /// OP0104 健康查体 
        /// OP0107 从昆明返金 
        /// OP0202 健康查体/职业健康 
        /// OP0203 职业健康/健康查体 
        /// OP0108 休假前检查
        /// </summary>
        public string HealthCheckUpCode { get; set; }
        /// <summary>
        /// 体检类型名称（本次体检预约的具体体检项目，根据医院项目代码先进行归类，医院项目的相关信息见附录12.1），前台在预约的时候可以选择，也可以不选择
        /// </summary>
        public string HealthCheckUpName { get; set; }
        /// <summary>
        /// 体检医院名称
        /// </summary>
        public string HealthCheckUpHospital { get; set; }
        /// <summary>
        /// 体检医院的营业时间
        /// </summary>
        public string HealthCheckUpHospitalBusinessHours { get; set; }
        /// <summary>
        /// 体检采血截止时间（就诊人必须在这个截止时间之前到达医院进行相关检查）
        /// </summary>
        public string BloodCollectionDeadline { get; set; }
        /// <summary>
        /// 体检医院的营业电话
        /// </summary>
        public string HealthCheckUpHospitalBusinessTel { get; set; }
        /// <summary>
        /// 体检医院的营业地点
        /// </summary>
        public string HealthCheckUpHospitalBusinessAddress { get; set; }
        /// <summary>
        /// 体检预约流水号（没有预约成功，本报文为空）
        /// </summary>
        public string CheckUpSnCode { get; set; }
        /// <summary>
        /// 院内唯一支付流水号(GHFPAY+年月日时分秒+就诊人姓名+就充值的金额,非常长。若非预约成功支付，本报文为空)
        /// </summary>
        public string ReferenceNo { get; set; }
        /// <summary>
        /// 支付日期，格式YYYY-MM-DD hh:mm:ss
        /// </summary>
        public string PayDate { get; set; }
        /// <summary>
        /// 充值金额（就诊人实际需要支付的金额，不能修改）
        /// </summary>
        public string PayAmount { get; set; }
        /// <summary>
        /// 优惠金额（医院的减免金额，如果没有减免，则为0.00）
        /// </summary>
        public string Discount { get; set; }
    }
}
