namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// 开锁出参
    /// </summary>
    public class UnlockOrderOut:ResultBase
    {
    }
}
