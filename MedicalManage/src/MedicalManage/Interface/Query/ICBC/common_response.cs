/*
 * Shared base for the bank replies: a numeric return code and a message, which each derived reply
 * extends with its own fields.
 */
namespace MedicalManage.Interface.Query.ICBC
{
    /// <summary>
    /// 工行接口应答公共部分：每个应答都带返回码和返回信息，各业务应答在此基础上增加自己的字段。
    /// returnCode 为 0 表示成功，本地异常时置为 -1。
    /// </summary>
    public class common_response
    {
        /// <summary>
        /// An int defaults to 0, so a reply reads as code 0 until something assigns it.
        /// </summary>
        private int _returnCode;
        /// <summary>
        /// 返回码
        /// </summary>
        public int returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }

        private string _returnMsg;
        /// <summary>
        /// 返回信息
        /// </summary>
        public string returnMsg
        {
            get { return _returnMsg; }
            set { _returnMsg = value; }
        }
    }
}
