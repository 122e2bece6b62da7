namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 统一支付平台微信配置输出类
    /// </summary>
    public class NeusoftUnipayCfgWechatOutput : ResultBase
    {
    }
}
