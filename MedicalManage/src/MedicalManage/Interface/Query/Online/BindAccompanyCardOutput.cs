namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 绑定陪护卡返回参数
    /// </summary>
    public class BindAccompanyCardOutput : ResultBase
    {
    }
}
