/*
 * Wraps one app_auth_token string as a Serialize-derived input, and the setter stores any value,
 * including null, without checks.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    public class AlipayOpenAuthTokenAppQueryInput : Serialize
    {
        private string _app_auth_token;

        public string app_auth_token
        {
            get
            {
                return _app_auth_token;
            }
            set
            {
                _app_auth_token = value;
            }
        }
    }
}
