/*
 * Holds one detail record of a clearing upload as auto-properties, each tagged with a QField name
 * equal to its property name and a Chinese label. Unlike the string-only request types, the
 * numeric and time members are nullable value types: Sn, Count and Status are int?, Amount is
 * decimal?, and ClearTime and Datetime are DateTime?. Reading .Value on one of them while it is
 * null throws InvalidOperationException, so readers check HasValue first. Serial and SerialLocal
 * are separate strings that nothing here ties together.
 */
using System;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.System
{
    /// <summary>
    /// 上传存储中心清机数据（明细）-DTO
    /// </summary>
    public class UploadClearInDetail : Serialize
    {
        #region 构造函数

         /// <summary>
         /// The constructor body is empty, so a new instance has every property null: Amount is
         /// null rather than 0m, and Count is null rather than 0, until assigned.
         /// </summary>
         public UploadClearInDetail()
        {
                
        }

        #endregion

        #region 属性

        /// <summary>
        /// 编号
        /// </summary>
        [QField(QFieldName = "Id", QFieldCNName = "编号")]
        public string Id { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        [QField(QFieldName = "Sn", QFieldCNName = "序号")]
        public int? Sn { get; set; }

        /// <summary>
        /// 清仓号码
        /// </summary>
        [QField(QFieldName = "ClearNo", QFieldCNName = "清仓号码")]
        public string ClearNo { get; set; }

        /// <summary>
        /// 清仓时间
        /// </summary>
        [QField(QFieldName = "ClearTime", QFieldCNName = "清仓时间")]
        public DateTime? ClearTime { get; set; }

        /// <summary>
        /// 操作
        /// </summary>
        [QField(QFieldName = "Operation", QFieldCNName = "操作")]
        public string Operation { get; set; }

        /// <summary>
        /// 流水号
        /// </summary>
        [QField(QFieldName = "Serial", QFieldCNName = "流水号")]
        public string Serial { get; set; }

        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "Terminal", QFieldCNName = "终端编号")]
        public string Terminal { get; set; }

        /// <summary>
        /// 用户编号
        /// </summary>
        [QField(QFieldName = "UserId", QFieldCNName = "用户编号")]
        public string UserId { get; set; }

        /// <summary>
        /// 患者
        /// </summary>
        [QField(QFieldName = "Patient", QFieldCNName = "患者")]
        public string Patient { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        [QField(QFieldName = "Card", QFieldCNName = "卡号")]
        public string Card { get; set; }

        /// <summary>
        /// 身份证
        /// </summary>
        [QField(QFieldName = "IdCard", QFieldCNName = "身份证")]
        public string IdCard { get; set; }

        /// <summary>
        /// 卡片类型
        /// </summary>
        [QField(QFieldName = "CardType", QFieldCNName = "卡片类型")]
        public string CardType { get; set; }

        /// <summary>
        /// 患者Id
        /// </summary>
        [QField(QFieldName = "PatientId", QFieldCNName = "患者Id")]
        public string PatientId { get; set; }

        /// <summary>
        /// 纸币张数
        /// </summary>
        [QField(QFieldName = "Count", QFieldCNName = "纸币张数")]
        public int? Count { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [QField(QFieldName = "Amount", QFieldCNName = "金额")]
        public decimal? Amount { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [QField(QFieldName = "Status", QFieldCNName = "状态")]
        public int? Status { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        [QField(QFieldName = "Datetime", QFieldCNName = "时间")]
        public DateTime? Datetime { get; set; }

        /// <summary>
        /// Transflow
        /// </summary>
        [QField(QFieldName = "Transflow", QFieldCNName = "Transflow")]
        public string Transflow { get; set; }

        /// <summary>
        /// 本地流水号
        /// </summary>
        [QField(QFieldName = "SerialLocal", QFieldCNName = "本地流水号")]
        public string SerialLocal { get; set; }
        #endregion
    }
}
