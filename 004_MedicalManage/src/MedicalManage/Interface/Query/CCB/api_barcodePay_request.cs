namespace MedicalManage.Interface.Query.CCB
{
    /// <summary>
    /// 建行扫码（条码）支付请求
    /// </summary>
    public class api_barcodePay_request : api_common_request
    {
    }
}
