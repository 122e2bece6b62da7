/*
 * Returns the result of cancelling a face payment as a ResultBase-derived output with one status
 * string, which stays null until assigned and is not limited to any set of values.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 刷脸支付撤销输出类
    /// </summary>
    public class QRFacePayCancelOutput : ResultBase
    {
        private string v_Status;
        /// <summary>
        /// 撤销状态
        /// </summary>
        [QField(QFieldName = "Status", QFieldCNName = "撤销状态")]
        public string Status
        {
            get { return v_Status; }
            set { v_Status = value; }
        }
    }
}
