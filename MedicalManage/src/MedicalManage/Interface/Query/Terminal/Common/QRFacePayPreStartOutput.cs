namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 刷脸支付预处理输出类
    /// </summary>
    public class QRFacePayPreStartOutput : ResultBase
    {
    }
}
