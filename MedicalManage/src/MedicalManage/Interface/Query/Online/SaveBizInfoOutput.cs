namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 线上支付业务存储的输出
    /// </summary>
    public class SaveBizInfoOutput : ResultBase
    {
        /// <summary>
        /// 系统保存的ID
        /// </summary>
        public string BizId { get; set; }
    }
}
