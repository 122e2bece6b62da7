
namespace MedicalManage.Interface.Query.Terminal.Laboratory
{
    /// <summary>
    /// 检验报告更新打印的返回序列化类
    /// </summary>
    public class UpdateLaboratoryPrintStatusOut : ResultBase
    {
    }
}
