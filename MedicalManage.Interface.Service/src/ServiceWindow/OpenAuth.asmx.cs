/*
 * Exposes two SOAP web methods, also marked as script methods, that each build an
 * AlipayOpenAuthTokenAppInput and hand it to a new AuthLogic. The exchange method sets grant_type
 * to authorization_code with the caller's code and seller name. The refresh method sets grant_type
 * to refresh_token with the given token. In each case the field the grant does not use, code or
 * refresh_token, is set to an empty string. The output is returned to the caller without being
 * inspected.
 */
using System;
using System.Web;
using System.Web.Services;
using MedicalManage.Common.Log4Net;
using MedicalManage.Interface.Query.Terminal.Common;

namespace MedicalManage.Interface.Service.ServiceWindow
{
    /// <summary>
    /// OpenAuth 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class OpenAuth :WebService
    {

        /// <summary>
        /// 换取应用授权令牌
        /// </summary>
        /// <param name="code"></param>
        /// <param name="sellerName"></param>
        /// <returns></returns>
        [WebMethod(Description = "换取应用授权令牌")]
        [System.Web.Script.Services.ScriptMethod()]
        public AlipayOpenAuthTokenAppOutput GepAlipayOpenAuthTokenApp(string code, string sellerName)
        {
            var input = new AlipayOpenAuthTokenAppInput()
            {
                grant_type = "authorization_code",
                code = code,
                refresh_token =String.Empty,
                sellerName = sellerName
            };

            var output = new AuthLogic().GepAlipayOpenAuthTokenApp(input);
            return output;
        }

        /// <summary>
        /// 刷新应用授权令牌
        /// </summary>
        /// <param name="refreshToken"></param>
        /// <returns></returns>
        [WebMethod(Description = "刷新应用授权令牌")]
        [System.Web.Script.Services.ScriptMethod()]
        public AlipayOpenAuthTokenAppOutput RefreshAlipayOpenAuthTokenApp(string refreshToken)
        {
            // sellerName is not set here and keeps the input type's default, unlike in the
            // exchange method.
            var input = new AlipayOpenAuthTokenAppInput()
            {
                grant_type = "refresh_token",
                code = String.Empty,
                refresh_token = refreshToken
            };

            var output = new AuthLogic().GepAlipayOpenAuthTokenApp(input);
            return output;
        }
    }
}
