/*
 * Passes the bill upload string unchanged to a new Hospital_XXXX proxy and returns the proxy's
 * string result as is.
 */
using MedicalManage.Common.Log4Net;

using MedicalManage.Interface.Query.Terminal.Common;

namespace MedicalManage.Interface.Service.ServiceWindow
{
    public class BillUploadLogic
    {
        public string UploadBills(string input)
        {
            Hospital_XXXX proxy = new Hospital_XXXX();
            return proxy.UploadBills(input);
        }
    }
}
