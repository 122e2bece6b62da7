/*
 * Returns the face-scan initialisation reply as a ResultBase-derived output holding one RespInfo
 * string, which stays null until assigned and is passed on unparsed.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 刷脸支付开始输出类
    /// </summary>
    public class QRFacePayStartOutput : ResultBase
    {
        private string v_RespInfo;
        /// <summary>
        /// 刷脸初始化返回信息
        /// </summary>
        [QField(QFieldName = "RespInfo", QFieldCNName = "刷脸初始化返回信息")]
        public string RespInfo
        {
            get { return v_RespInfo; }
            set { v_RespInfo = value; }
        }
    }
}
