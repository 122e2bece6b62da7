/*
 * Carries three strings, an OpenId, a patient ID-card number and a card number, as a
 * Serialize-derived input. Each property is a bare get/set over its own field and is tagged with a
 * QField attribute that gives a wire name and a Chinese label.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Online
{
    public class OnlineSetDefaultCardInfoInput : Serialize
    {
        private string _OpenId;

        private string _PatientIDCardNo;

        private string _CardNo;

        [QField(QFieldName = "OpenId", QFieldCNName = "OpenId")]
        public string OpenId
        {
            get
            {
                return _OpenId;
            }
            set
            {
                _OpenId = value;
            }
        }

        /// <summary>
        /// The QFieldName spellings are camelCase (patientIDCardNo, cardNo), while OpenId keeps its
        /// capital O, so any lookup by QFieldName must match these exact strings.
        /// </summary>
        [QField(QFieldName = "patientIDCardNo", QFieldCNName = "身份证号")]
        public string PatientIDCardNo
        {
            get
            {
                return _PatientIDCardNo;
            }
            set
            {
                _PatientIDCardNo = value;
            }
        }

        [QField(QFieldName = "cardNo", QFieldCNName = "卡号")]
        public string CardNo
        {
            get
            {
                return _CardNo;
            }
            set
            {
                _CardNo = value;
            }
        }
    }

}
