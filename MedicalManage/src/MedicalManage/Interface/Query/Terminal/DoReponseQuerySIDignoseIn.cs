/*
 * Input model with a clinic serial number and a terminal code; each QField attribute pairs a
 * property with a field name and a Chinese label.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal
{
    public class DoReponseQuerySIDignoseIn : Serialize
    {
        /// <summary>
        /// 门诊流水号
        /// </summary>
        [QField(QFieldName = "ClinicNO", QFieldCNName = "门诊流水号")]
        public string ClinicNO { get; set; }

        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string terminalCode { get; set; }
    }
}
