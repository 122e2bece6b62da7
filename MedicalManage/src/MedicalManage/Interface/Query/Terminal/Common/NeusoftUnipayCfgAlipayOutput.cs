namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 统一支付平台支付宝配置输出类
    /// </summary>
    public class NeusoftUnipayCfgAlipayOutput : ResultBase
    {
    }
}
