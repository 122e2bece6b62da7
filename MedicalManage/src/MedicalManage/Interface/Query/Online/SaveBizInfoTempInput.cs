namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// payStatus and hisStatus are ints holding 0 for no and 1 for yes. sw003 is a string holding
    /// "0" for WeChat Pay and "1" for Alipay, so compare it as text. Dates are strings in
    /// yyyy-MM-dd HH:mm:ss.
    /// </summary>
    public class SaveBizInfoTempInput : Terminal.Base.Serialize
    {

        /// <summary>
        /// 系统保存的ID
        /// </summary>
        public string BizId { get; set; }

        /// <summary>
        /// 挂号流水号
        /// </summary>
        public string BizNo { get; set; }

        /// <summary>
        /// 缴费明细字符串
        /// </summary>
        public string Body { get; set; }

        /// <summary>
        /// 平台支付：0否 1是
        /// </summary>
        public int payStatus { get; set; }

        /// <summary>
        /// his平台支付状态 0：否  1 是
        /// </summary>
        public int hisStatus { get; set; }

        /// <summary>
        /// 缴费日期 yyyy-MM-dd HH:mm:ss
        /// </summary>
        public string createAt { get; set; }

        /// <summary>
        /// 更新时间 yyyy-MM-dd HH:mm:ss
        /// </summary>
        public string updateAt { get; set; }

        /// <summary>
        /// 参数1：智能卡号
        /// </summary>
        public string sw001 { get; set; }

        /// <summary>
        /// 参数2：医保订单号
        /// </summary>
        public string sw002 { get; set; }

        /// <summary>
        /// 参数3：0微信支付 1支付宝支付
        /// </summary>
        public string sw003 { get; set; }
    }
}
