namespace MedicalManage.Interface.Query.Terminal.Backend
{
    /// <summary>
    /// 获取办卡信息
    /// 输出
    /// </summary>
    public class GetCreateCardRecordInfoOut : ResultBase
    {
        /// <summary>
        /// 激活成功数
        /// </summary>
        public string CardSuccessCount { get; set; }

        /// <summary>
        /// 激活失败数
        /// </summary>
        public string CardFailCount { get; set; }

        /// <summary>
        /// 身份证卡同步成功数
        /// </summary>
        public string IdNoCardSucessCount { get; set; }

        /// <summary>
        /// 身份证卡同步失败数
        /// </summary>
        public string IdNoCardFailCount { get; set; }

        /// <summary>
        /// 就诊卡同步成功数
        /// </summary>
        public string MedicalCardSucessCount { get; set; }

        /// <summary>
        /// 就诊卡同步失败数
        /// </summary>
        public string MedicalCardFailCount { get; set; }
    }
}
