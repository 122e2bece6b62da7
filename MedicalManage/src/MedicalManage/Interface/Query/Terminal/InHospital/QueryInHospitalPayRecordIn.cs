/*
 * Carries the parameters for looking up an inpatient's payment records: card type, card number,
 * inpatient ID and terminal code, each a string with a QField name and Chinese label, on a
 * Serialize subclass.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using System.ComponentModel.DataAnnotations;
using MedicalManage.Common;


namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    public class QueryInHospitalPayRecordIn : Serialize
    {
        public QueryInHospitalPayRecordIn()
        {

        }

        #region 标准接口文档中的参数

        /// <summary>
        /// All four properties sit inside the region for parameters of the standard interface
        /// document, and their QField names start lower-case, such as cardTypeID and cardNo.
        /// </summary>
        private string _CardTypeID;
        /// <summary>
        /// 卡类型
        /// </summary>
         [QField(QFieldName = "cardTypeID", QFieldCNName = "卡类型")]
        public string CardTypeID
        {
            get { return _CardTypeID; }
            set { _CardTypeID = value; }
        }

        private string _CardNO;

        /// <summary>
        /// 卡号
        /// </summary>
         [QField(QFieldName = "cardNo", QFieldCNName = "卡号")]
        public string CardNO
        {
            get { return _CardNO; }
            set { _CardNO = value; }
        }

        /// <summary>
        /// The QField name inpatientID differs in case from the property InPatientID, so a
        /// case-sensitive search for one will not find the other.
        /// </summary>
        private string _InPatientID;
        /// <summary>
        ///  住院号
        /// </summary>
         [QField(QFieldName = "inpatientID", QFieldCNName = "住院号")]
        public string InPatientID
        {
            get { return _InPatientID; }
            set { _InPatientID = value; }
        }

        private string _TerminalCode;
        /// <summary>
        /// 终端编号
        /// </summary>
         [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return _TerminalCode; }
            set { _TerminalCode = value; }
        }

        #endregion
    }
}
