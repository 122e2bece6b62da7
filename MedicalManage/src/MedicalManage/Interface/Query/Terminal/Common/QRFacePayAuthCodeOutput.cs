/*
 * Carries the result of an auth-code request as two strings, AuthCode and Status, added to
 * ResultBase. Both read null until they are set.
 */
namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 刷脸接口-获取AuthCode
    /// </summary>
    public class QRFacePayAuthCodeOutput : ResultBase
    {
        private string _authCode;
        private string _status;
        /// <summary>
        /// AuthCode
        /// </summary>
        public string AuthCode
        {
            get { return _authCode; }
            set { _authCode = value; }
        }
        /// <summary>
        /// Status is a free-form string, and no enum limits its values.
        /// </summary>
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }
    }
}
