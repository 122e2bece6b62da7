/*
 * Holds the input of a self-service inpatient settlement sent from a terminal: card type, card
 * number and password, inpatient number, terminal code and a list of settlement detail items. Each
 * property carries a QField attribute that pairs a Chinese name with a field name.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;


namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    public class DoPayInHospitalIn:Serialize
    {
         /// <summary>
        /// 卡类型
        /// </summary>
        [QField(QFieldCNName = "卡类型", QFieldName = "cardTypeID")]
        public string CardTypeID { get; set; }

        /// <summary>
        /// 卡号[包括：身份证号、门诊号、诊疗卡号、医保社保卡号]
        /// </summary>
        [QField(QFieldCNName = "卡号", QFieldName = "cardNo")]
        public string CardNO { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        [QField(QFieldCNName = "密码", QFieldName = "patientCardPassword")]
        public string PatientCardPassword { get; set; }

        /// <summary>
        /// 住院号
        /// </summary>
        [QField(QFieldCNName = "住院号", QFieldName = "inpatientID")]
        public string InPatientID { get; set; }

        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldCNName = "终端编号", QFieldName = "terminalCode")]
        public string TerminalCode { get; set; }

        /// <summary>
        /// 自助住院结算输入明细列表
        /// </summary>
        [QField(QFieldCNName = "自助住院结算输入明细列表", QFieldName = "list")]
        public List<DoPayInHospitalInItem> list { get; set; }

        public DoPayInHospitalIn()
        {
            // Starting with an empty list lets callers add items straight away, and code reading
            // list gets an empty sequence rather than null unless a null is later assigned through
            // the public setter.
            list=new List<DoPayInHospitalInItem>();
        }
    }
}
