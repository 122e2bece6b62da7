/*
 * Result of a registration call: a ResultBase with one SerialNo string for the visit, null until
 * set and not validated here.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Base
{
    /// <summary>
    /// 挂号（医保2201）返回信息
    /// </summary>
    public class RegistrationBaseOut : ResultBase
    {
        private string v_SerialNo;
        /// <summary>
        /// 就诊流水号
        /// </summary>
        [QField(QFieldName = "SerialNo", QFieldCNName = "就诊流水号")]
        public string SerialNo
        {
            get { return v_SerialNo; }
            set { v_SerialNo = value; }
        }
    }
}
