/*
 * Filters a WeChat order list by patient id only. The property and its QFieldName are both spelled
 * patientID, unlike PatientID in QRPayQueryOrderListInput.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 微信支付订单列表查询输入类
    /// </summary>
    public class WeChatGetOrderListInput : Serialize
    {
        /// <summary>
        /// 患者ID
        /// </summary>
        private string _patientID;
        [QField(QFieldName = "patientID", QFieldCNName = "患者ID")]
        public string patientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }
    }
}
