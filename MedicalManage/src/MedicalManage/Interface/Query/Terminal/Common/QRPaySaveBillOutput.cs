namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 扫码支付对账单保存输出类
    /// </summary>
    public class QRPaySaveBillOutput : ResultBase
    {
    }
}
