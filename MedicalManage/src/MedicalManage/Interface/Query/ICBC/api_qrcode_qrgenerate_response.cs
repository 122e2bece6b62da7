/*
 * Extends common_response with the link of the generated QR code.
 */
namespace MedicalManage.Interface.Query.ICBC
{
    public class api_qrcode_qrgenerate_response : common_response
    {
        /// <summary>
        /// 二维码链接
        /// </summary>
        public string qrcode { get; set; }
    }
}
