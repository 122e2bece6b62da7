namespace MedicalManage.Model.Core
{
    /// <summary>
    /// 计数的业务类型（人脸识别、支付结果等接口调用的计数分类）
    /// </summary>
    public enum Counter
    {
        /// <summary>
        /// 接口调用（人脸信息上传）
        /// </summary>
        InterfaceCall = 0,

        /// <summary>
        /// 查询（按身份证号或照片查找人员）
        /// </summary>
        Inquire = 1,

        /// <summary>
        /// 比对（两张照片或人证比对）
        /// </summary>
        Compare = 2,

        /// <summary>
        /// 检测（照片比对接口调用失败）
        /// </summary>
        Detect = 3,

        /// <summary>
        /// 支付宝支付结果
        /// </summary>
        AliPayResult = 4,

        /// <summary>
        /// 微信付款码支付结果
        /// </summary>
        WeChatMicropayResult = 5
    }
}
