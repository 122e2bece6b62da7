/*
 * Forwards an app authorization token request unchanged to a new Hospital_XXXX proxy and returns
 * its output; OpenAuth uses it for both code exchange and token refresh.
 */
using MedicalManage.Common.Log4Net;

using MedicalManage.Interface.Query.Terminal.Common;


namespace MedicalManage.Interface.Service.ServiceWindow
{
    public class AuthLogic
    {

        public AlipayOpenAuthTokenAppOutput GepAlipayOpenAuthTokenApp(AlipayOpenAuthTokenAppInput input)
        {
            Hospital_XXXX proxy = new Hospital_XXXX();

            return proxy.GepAlipayOpenAuthTokenApp(input);
        }

    }
}
