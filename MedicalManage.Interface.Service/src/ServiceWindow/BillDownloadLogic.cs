/*
 * Passes a QR payment bill download request unchanged to a new Hospital_XXXX instance and returns
 * its string result; nothing is kept between calls.
 */
using MedicalManage.Interface.Query.Terminal.Common;
using System.Security.Cryptography;
using MedicalManage.Common.Log4Net;

namespace MedicalManage.Interface.Service.ServiceWindow
{
    /// <summary>
    /// 对账单下载
    /// </summary>
    public class BillDownloadLogic
    {
        //服务业务
        public string GetQRPayBill(QRPayDownloadBillInput input)
        {
            Hospital_XXXX logic = new Hospital_XXXX();
            return logic.GetQRPayBill(input);           
        }
    }
}
