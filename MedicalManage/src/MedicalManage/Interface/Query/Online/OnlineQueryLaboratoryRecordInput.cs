/*
 * Describes a lab-report query by two strings, the patient number and the terminal code, each
 * stored as given in a private field and tagged with QField. It derives from Serialize and
 * performs no checks, so an unset value stays null.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 查询报告结果输入类
    /// </summary>
    public class OnlineQueryLaboratoryRecordInput : Serialize
    {
        private string v_patientNO;
        /// <summary>
        /// 患者编号
        /// </summary>
        [QField(QFieldName = "patientNO", QFieldCNName = "患者编号")]
        public string patientNO
        {
            get { return v_patientNO; }
            set { v_patientNO = value; }
        }

        private string v_terminalCode;
        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string terminalCode
        {
            get { return v_terminalCode; }
            set { v_terminalCode = value; }
        }
    }
}
