/*
 * Input holding an outpatient record number, a resident health card or ID number and a terminal
 * code, each a string tagged with QField for its key and label.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;


namespace MedicalManage.Interface.Query.Terminal.Other
{
    public class QueryClinicNoIn : Serialize
    {
        /// <summary>
        /// 门诊病历号
        /// </summary>
        private string cardNO;

        /// <summary>
        /// 门诊病历号
        /// </summary>
        [QField(QFieldName = "CardNO", QFieldCNName = "门诊病历号")]
        public string CardNO
        {
            // The QField key CardNO keeps the capitalised spelling of the property, whereas
            // terminalCode uses lower camel case for both key and property.
            get { return cardNO; }
            set { cardNO = value; }
        }

        /// <summary>
        /// 居民健康卡号(身份证号)
        /// </summary>
        private string iDNO;

        /// <summary>
        /// 居民健康卡号(身份证号)
        /// </summary>
        [QField(QFieldName = "IDNO", QFieldCNName = "居民健康卡号(身份证号)")]
        public string IDNO
        {
            // No check ties IDNO to CardNO; either may be set alone.
            get { return iDNO; }
            set { iDNO = value; }
        }

        /// <summary>
        /// 终端编号
        /// </summary>
        private string _terminalCode;

        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string terminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }

    }

}
