namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 修改陪护卡状态返回参数
    /// </summary>
    public class ChangeStateAccompanyCardOutput : ResultBase
    {
    }
}
