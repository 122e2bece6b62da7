/*
 * Describes one clearing upload from a terminal: a header with identifiers, operator, counts, a
 * total amount and several timestamps, plus a list of UploadClearInDetail items. It derives from
 * Serialize and tags every property with a QField attribute. Each QField name matches its property
 * name exactly and has a Chinese label. Each property simply stores and returns a private field.
 * Counts, amounts and times are nullable, so an unset value stays null. Items starts null rather
 * than empty, so code reading the detail list must check for null before iterating.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
using System.Collections.Generic;
using System;

namespace MedicalManage.Interface.Query.Terminal.System
{
    /// <summary>
    /// 查询请求参数列表
    /// </summary>
    public class UploadClearIn : Serialize
    {

        /// <summary>
        /// Id, Serial, Terminal, Operator and SerialLocal are text. Sn and the two counts are
        /// nullable ints, so their range is that of int and null means the value was not supplied.
        /// </summary>
        private string _Id;
        private int? _Sn;
        private string _Serial;
        private string _Terminal;
        private string _Operator;
        private string _OperatorName;
        /// <summary>
        /// DepositCount and MoneyCount are stored separately from Items and are never recomputed
        /// from the list. They can therefore differ from Items.Count if the caller sets them that
        /// way.
        /// </summary>
        private int? _DepositCount;
        private int? _MoneyCount;
        /// <summary>
        /// Amount is a nullable decimal and is not derived from the detail items; whoever fills the
        /// object sets it.
        /// </summary>
        private decimal? _Amount;
        /// <summary>
        /// Four timestamps are kept: BeginTime, EndTime, a general Datetime and ClearTime. No order
        /// between BeginTime and EndTime is enforced, so an end time earlier than the start time is
        /// stored as given.
        /// </summary>
        private DateTime? _BeginTime;
        private DateTime? _EndTime;
        private DateTime? _Datetime;
        private string _SerialLocal;
        private DateTime? _ClearTime;
        /// <summary>
        /// The setter keeps the caller's list object itself, as reference assignment does, so later
        /// changes to that list show through Items.
        /// </summary>
        private List<UploadClearInDetail> _Items;

        /// <summary>
        /// 编号
        /// </summary>
        [QField(QFieldName = "Id", QFieldCNName = "编号")]
        public string Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }
        /// <summary>
        /// 序号
        /// </summary>
        [QField(QFieldName = "Sn", QFieldCNName = "序号")]
        public int? Sn
        {
            get
            {
                return _Sn;
            }
            set
            {
                _Sn = value;
            }
        }
        /// <summary>
        /// 流水号
        /// </summary>
        [QField(QFieldName = "Serial", QFieldCNName = "流水号")]
        public string Serial
        {
            get
            {
                return _Serial;
            }
            set
            {
                _Serial = value;
            }
        }
        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "Terminal", QFieldCNName = "终端编号")]
        public string Terminal
        {
            get
            {
                return _Terminal;
            }
            set
            {
                _Terminal = value;
            }
        }
        /// <summary>
        /// 操作员
        /// </summary>
        [QField(QFieldName = "Operator", QFieldCNName = "操作员")]
        public string Operator
        {
            get
            {
                return _Operator;
            }
            set
            {
                _Operator = value;
            }
        }
        /// <summary>
        /// 操作员姓名
        /// </summary>
        [QField(QFieldName = "OperatorName", QFieldCNName = "操作员姓名")]
        public string OperatorName
        {
            get
            {
                return _OperatorName;
            }
            set
            {
                _OperatorName = value;
            }
        }
        /// <summary>
        /// 交易数
        /// </summary>
        [QField(QFieldName = "DepositCount", QFieldCNName = "交易数")]
        public int? DepositCount
        {
            get
            {
                return _DepositCount;
            }
            set
            {
                _DepositCount = value;
            }
        }
        /// <summary>
        /// 纸币张数
        /// </summary>
        [QField(QFieldName = "MoneyCount", QFieldCNName = "纸币张数")]
        public int? MoneyCount
        {
            get
            {
                return _MoneyCount;
            }
            set
            {
                _MoneyCount = value;
            }
        }
        /// <summary>
        /// 金额
        /// </summary>
        [QField(QFieldName = "Amount", QFieldCNName = "金额")]
        public decimal? Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                _Amount = value;
            }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        [QField(QFieldName = "BeginTime", QFieldCNName = "开始时间")]
        public DateTime? BeginTime
        {
            get
            {
                return _BeginTime;
            }
            set
            {
                _BeginTime = value;
            }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        [QField(QFieldName = "EndTime", QFieldCNName = "结束时间")]
        public DateTime? EndTime
        {
            get
            {
                return _EndTime;
            }
            set
            {
                _EndTime = value;
            }
        }
        /// <summary>
        /// 时间
        /// </summary>
        [QField(QFieldName = "Datetime", QFieldCNName = "时间")]
        public DateTime? Datetime
        {
            get
            {
                return _Datetime;
            }
            set
            {
                _Datetime = value;
            }
        }
        /// <summary>
        /// 本地流水号
        /// </summary>
        [QField(QFieldName = "SerialLocal", QFieldCNName = "本地流水号")]
        public string SerialLocal
        {
            get
            {
                return _SerialLocal;
            }
            set
            {
                _SerialLocal = value;
            }
        }
        /// <summary>
        /// 清仓时间
        /// </summary>
        [QField(QFieldName = "ClearTime", QFieldCNName = "清仓时间")]
        public DateTime? ClearTime
        {
            get
            {
                return _ClearTime;
            }
            set
            {
                _ClearTime = value;
            }
        }
        /// <summary>
        /// 清仓明细列表
        /// </summary>
        [QField(QFieldName = "Items", QFieldCNName = "清仓明细列表")]
        public List<UploadClearInDetail> Items
        {
            // Returns the same list instance, so a caller adding to or removing from Items changes
            // this object's contents.
            get
            {
                return _Items;
            }
            set
            {
                _Items = value;
            }
        }
    }

}
