/*
 * Carries a terminal's request for a patient's chronic-disease information as three strings. Each
 * is tagged with a QField name equal to its property name. It derives from Serialize and adds no
 * logic.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal
{
    public class GetDiseaseInfoIn : Serialize
    {
        private string diseaseInfo;
        /// <summary>
        /// 	4514 患者慢病信息
        /// </summary>	
        [QField(QFieldName = "DiseaseInfo", QFieldCNName = "患者慢病信息")]
        public string DiseaseInfo
        {
            get { return diseaseInfo; }
            set { diseaseInfo = value; }
        }

        private string personalNo;
        /// <summary>
        /// 	人员编号
        /// </summary>
        [QField(QFieldName = "PersonalNo", QFieldCNName = "人员编号")]
        public string PersonalNo
        {
            get { return personalNo; }
            set { personalNo = value; }
        }

        /// <summary>
        /// The terminal code is a string, so a code such as 3 is sent as text.
        /// </summary>
        private string terminalCode;
        /// <summary>
        /// 	3 终端编号
        /// </summary>
        [QField(QFieldName = "TerminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return terminalCode; }
            set { terminalCode = value; }
        }
    }
}
