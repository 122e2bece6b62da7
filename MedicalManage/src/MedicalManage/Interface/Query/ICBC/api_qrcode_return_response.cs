namespace MedicalManage.Interface.Query.ICBC
{
    /// <summary>
    /// api_qrcode_return_response
    /// </summary>
    public class api_qrcode_return_response : common_response
    {
    }
}
