namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 获取Code For Pay输入参数
    /// </summary>
    public class GetCodesIn
    {
        //TypeName	所有类型：ZFLX（自费支付方式）

        /// <summary>
        /// 所有类型
        /// </summary>
        public string TypeName { get; set; }
    }
}
