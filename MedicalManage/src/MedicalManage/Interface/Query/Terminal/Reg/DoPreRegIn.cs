/*
 * Holds a terminal's pre-registration request: visit date, patient and card identity, the chosen
 * doctor, the time range and schedule number, the list of registration items, medical-insurance
 * strings and bank POS payment details. Every member except the list is a plain string, so dates,
 * amounts and insurance payloads are kept exactly as given, with no parsing or format check here.
 * Most properties carry a QField attribute that pairs them with a name and a Chinese label;
 * PayAmount, PatientName and PatientIDCardNo carry none. No property is marked Required, so any of
 * them may be left null.
 */
using MedicalManage.Common;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// The constructor is the only member with logic; the rest are auto-properties. Several QField
    /// names differ from their property: DoctorCode is tagged DoctorID, CardNO is tagged CardNo,
    /// and DoctorRegNO is tagged doctorRegNO.
    /// </summary>
    public class DoPreRegIn : Base.Serialize
    {
        /// <summary>
        /// Runs on every construction so that list starts as an empty collection, which lets
        /// callers add to it or iterate it without a null check. This holds only until something
        /// assigns null through the public setter.
        /// </summary>
        public DoPreRegIn()
        {
            // The global:: prefix resolves DoRegInItem from the global namespace, so a type of the
            // same name inside a MedicalManage namespace is never picked up here.
            list = new List<global::DoRegInItem>();
        }

        /// <summary>
        /// 当前的挂号日期
        /// </summary>
        [QField(QFieldName = "Date", QFieldCNName = "挂号日期")]
        public string Date { get; set; }

        /// <summary>
        /// 患者Id
        /// </summary>
        [QField(QFieldName = "PatientID", QFieldCNName = "患者ID")]
        public string PatientID { get; set; }

        /// <summary>
        /// 卡类型ID
        /// </summary>
        [QField(QFieldName = "CardTypeID", QFieldCNName = "卡类型ID")]
        public string CardTypeID { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        [QField(QFieldName = "CardNo", QFieldCNName = "卡号")]
        public string CardNO { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        [QField(QFieldName = "Password", QFieldCNName = "密码")]
        public string Password { get; set; }

        /// <summary>
        /// 医生编码
        /// </summary>
        [QField(QFieldName = "DoctorID", QFieldCNName = "医生编码")]
        public string DoctorCode { get; set; }

        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "TerminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode { get; set; }

        /// <summary>
        /// 预约时间段
        /// </summary>
        [QField(QFieldName = "TimeRange", QFieldCNName = "预约时间段")]
        public string TimeRange { get; set; }

        /// <summary>
        /// 预约医生排班号
        /// </summary>
        [QField(QFieldName = "doctorRegNO", QFieldCNName = "预约医生排班号")]
        public string DoctorRegNO { get; set; }

        /// <summary>
        /// 挂号输入信息列表
        /// </summary>
        [QField(QFieldName = "list", QFieldCNName = "挂号输入信息列表")]
        public List<global::DoRegInItem> list { get; set; }

        /// <summary>
        /// 医保信息
        /// </summary>
        [QField(QFieldName = "SIPatientInfo", QFieldCNName = "医保读卡信息")]
        public string SIPatientInfo { get; set; }

        /// <summary>
        /// 医保入参
        /// </summary>
        [QField(QFieldName = "SIInputInfo", QFieldCNName = "医保入参")]
        public string SIInputInfo { get; set; }

        /// <summary>
        /// 医保出参
        /// </summary>
        [QField(QFieldName = "SIOutput", QFieldCNName = "医保出参")]
        public string SIOutput { get; set; }

        /// <summary>
        /// 银行
        /// </summary>
        [QField(QFieldName = "PayBank", QFieldCNName = "银行名称")]
        public string PayBank { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        [QField(QFieldName = "PayAccount", QFieldCNName = "银行账号")]
        public string PayAccount { get; set; }

        /// <summary>
        /// POS流水号
        /// </summary>
        [QField(QFieldName = "PosSerial", QFieldCNName = "Pos流水号")]
        public string PosSerial { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        [QField(QFieldName = "BatchNo", QFieldCNName = "批次号")]
        public string BatchNo { get; set; }

        /// <summary>
        /// 参考号
        /// </summary>
        [QField(QFieldName = "ReferenceNo", QFieldCNName = "参考号")]
        public string ReferenceNo { get; set; }

        /// <summary>
        /// 银行终端号
        /// </summary>
        [QField(QFieldName = "BankTerminalNo", QFieldCNName = "银行终端号")]
        public string BankTerminalNo { get; set; }

        /// <summary>
        /// 商户号
        /// </summary>
        [QField(QFieldName = "MerchantsNo", QFieldCNName = "商户号")]
        public string MerchantsNo { get; set; }

        /// <summary>
        /// 银行主机日期
        /// </summary>
        [QField(QFieldName = "BankServerDate", QFieldCNName = "银行主机日期")]
        public string BankServerDate { get; set; }

        /// <summary>
        /// 银行主机时间
        /// </summary>
        [QField(QFieldName = "BankServerTime", QFieldCNName = "银行主机时间")]
        public string BankServerTime { get; set; }
        /// <summary>
        /// 挂号费
        /// </summary>
        public string PayAmount { get; set; }

        /// <summary>
        /// 患者姓名
        /// </summary>
        public string PatientName { get; set; }

        /// <summary>
        /// 患者身份证号
        /// </summary>
        public string PatientIDCardNo { get; set; }
    }
}
