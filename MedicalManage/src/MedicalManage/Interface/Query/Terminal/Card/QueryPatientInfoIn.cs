/*
 * Carries a patient lookup request from a terminal as strings: card number, card type, an optional
 * password and the terminal code, each tagged with a QField name and a Chinese label.
 */
using MedicalManage.Common;
using System.ComponentModel.DataAnnotations;

namespace MedicalManage.Interface.Query.Terminal.Card
{
    /// <summary>
    /// CardNO, CardTypeID and TerminalCode are marked Required, so when DataAnnotations validation
    /// runs, a null, empty or whitespace value fails with the given message. PatientCardPassword
    /// has no such check and may be left out.
    /// </summary>
    public class QueryPatientInfoIn:Base.Serialize
    {
        /// <summary>
        /// 前一个版本是IC卡，即使是身份证也使用读卡器读取。这个版本(1019)是刷脸等方式
        /// ，已经不存在IC卡，卡号就是判断IP的身份的明码域。 自助机将这部分原始数据上报。自助机系统不用理会。
        /// </summary>
        [Required(ErrorMessage = "不允许为空")]
        [QField(QFieldName ="cardNo",QFieldCNName = "卡号")]
        public string CardNO { get; set; }

        /// <summary>
        /// 卡类型ID
        /// </summary>
        [Required(ErrorMessage = "不允许为空")]
        [QField(QFieldName = "cardTypeID", QFieldCNName = "卡类型")]
        public string CardTypeID { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        [QField(QFieldName = "patientCardPassword", QFieldCNName = "密码")]
        public string PatientCardPassword { get; set; }

        /// <summary>
        /// 终端编号
        /// </summary>
        [Required(ErrorMessage = "不允许为空")]
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode { get; set; }
    }
}
