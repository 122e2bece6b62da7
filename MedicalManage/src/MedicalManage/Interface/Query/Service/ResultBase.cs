namespace MedicalManage.Interface.Query.Service
{
    /// <summary>
    /// 第三方服务（如就医助手消息）的返回结果。与通用返回结果同形（Result/Message/ReturnValue，
    /// Result 为 "0" 表示成功），可直接作为通用返回结果交回调用方。
    /// </summary>
    public class ResultBase : global::MedicalManage.ResultBase
    {
    }
}
