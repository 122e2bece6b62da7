namespace MedicalManage.Interface.Query.ICBC
{
    /// <summary>
    /// 工行支付码支付返回
    /// </summary>
    public class api_qrcode_pay_response : common_response
    {
    }
}
