namespace MedicalManage.Interface.Query.ICBC
{
    /// <summary>
    /// 工行查询支付状态返回
    /// </summary>
    public class api_qrcode_paystatus_response : common_response
    {
    }
}
