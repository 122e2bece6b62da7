/*
 * Input for a ward door-screen lookup, holding only the terminal code as a QField-tagged string
 * property that starts null and is stored without checks.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    /// <summary>
    /// 病房门口屏设备通过终端编号获取责任护士和病床患者信息
    /// 输入类
    /// </summary>
    public class GetHospitalRoomInfoIn : Serialize
    {
        /// <summary>
        /// 终端编号
        /// </summary>
        private string _terminalCode;
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }
    }
}
