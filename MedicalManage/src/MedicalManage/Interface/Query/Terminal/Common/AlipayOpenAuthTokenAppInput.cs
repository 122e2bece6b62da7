/*
 * Holds the values for an authorization-token request as four string properties. Each property
 * reads and writes its own private field with no checks, so null or empty text is stored and
 * returned as given. The class adds only data to its Serialize base and keeps no other state.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    public class AlipayOpenAuthTokenAppInput : Serialize
    {
        /// <summary>
        /// 类型
        /// </summary>
        private string m_grant_type;
        public string grant_type
        {
            get { return m_grant_type; }
            set { m_grant_type = value; }
        }

        /// <summary>
        /// 授权码
        /// </summary>
        private string m_code;
        public string code
        {
            get { return m_code; }
            set { m_code = value; }
        }

        /// <summary>
        /// 刷新令牌
        /// </summary>
        private string m_refresh_token;
        public string refresh_token
        {
            get { return m_refresh_token; }
            set { m_refresh_token = value; }
        }

        /// <summary>
        /// 记账多账户之间传入多账户节点名
        /// </summary>
        private string m_sellerName;
        /// <summary>
        /// The lowercase property names are the public member names; renaming one changes the name
        /// that callers and serializers see.
        /// </summary>
        public string sellerName
        {
            get { return m_sellerName; }
            set { m_sellerName = value; }
        }
    }
}
