namespace MedicalManage.Interface.Query.ICBC
{
    /// <summary>
    /// 工行线上统一下单返回
    /// </summary>
    public class api_online_order_response : common_response
    {
    }
}
