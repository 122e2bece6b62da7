namespace MedicalManage.Interface.Query.Terminal.Laboratory
{
    /// <summary>
    /// 检查报告打印状态更新接口返回
    /// </summary>
    public class UpdateExaminationPrintStatusOut : ResultBase
    {

    }
}
