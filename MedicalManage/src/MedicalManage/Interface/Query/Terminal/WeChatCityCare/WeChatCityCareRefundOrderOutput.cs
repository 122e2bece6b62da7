namespace MedicalManage.Interface.Query.Terminal.WeChatCityCare
{
    /// <summary>
    /// Refund result. return_code only says the call got through; whether the refund succeeded is
    /// read from result_code, with err_code_des as the reason on FAIL. All amounts and serial
    /// numbers are unparsed strings.
    /// </summary>
    public class WeChatCityCareRefundOrderOutput : ResultBase
    {
        /// <summary>
        /// 退款总额
        /// </summary>
        public string total_fee { get; set; }

        /// <summary>
        /// 退款现金金额
        /// </summary>
        public string cash_refund_fee { get; set; }

        /// <summary>
        /// 退款医保金额
        /// </summary>
        public string insurance_refund_fee { get; set; }

        /// <summary>
        /// 医院流水号
        /// </summary>
        public string med_refund_id { get; set; }

        /// <summary>
        /// 医保退款交易成功后医院的退款交易流水号
        /// </summary>
        public string cash_refund_id { get; set; }

        /// <summary>
        /// 医保退款交易成功后医保的退款交易流水号
        /// </summary>
        public string insurance_refund_id { get; set; }

        /// <summary>
        /// SUCCESS/FAIL
        /// 此字段是通信标识，非交易标识，交易是否成功需要查看result_code来判断
        /// </summary>
        public string return_code { get; set; }
        /// <summary>
        /// 返回信息，如非空，为错误原因
        /// 签名失败
        /// 参数格式校验错误
        /// </summary>
        public string return_msg { get; set; }

        /// <summary>
        /// SUCCESS/FAIL
        /// </summary>
        public string result_code { get; set; }

        /// <summary>
        /// 错误返回的信息描述
        /// </summary>
        public string err_code_des { get; set; }

        /// <summary>
        /// 签名
        /// </summary>
        public string sign { get; set; }
    }
}
