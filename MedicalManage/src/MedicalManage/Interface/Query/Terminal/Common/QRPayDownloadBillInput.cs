/*
 * Describes a bill-download request: the bill date, which payment channel to ask and the format
 * the bill should come back in. It derives from Serialize and tags each property with QField. The
 * two text values are stored without checks and start as null.
 */
using Newtonsoft.Json;
using System;
using System.Xml.Serialization;

using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 下载对账单输入类
    /// </summary>
    public class QRPayDownloadBillInput:Serialize
    {
        private String v_BillDate;
        /// <summary>
        /// 账单日期
        /// </summary>
        [QField(QFieldName = "BillDate", QFieldCNName = "账单日期")]
        public string BillDate
        {
            get { return v_BillDate; }
            set { v_BillDate = value; }
        }

        /// <summary>
        /// PayType is an enum, so when it is never assigned it holds the enum's default value
        /// rather than null.
        /// </summary>
        private EnumQRPay v_PayType;
        /// <summary>
        ///支付宝 微信 
        /// </summary>
        [QField(QFieldName = "PayType", QFieldCNName = "支付宝 微信 ")]
        public EnumQRPay PayType
        {
            get { return v_PayType; }
            set { v_PayType = value; }
        }

        private String v_OutPutFormat;
        /// <summary>
        ///账单返回类型 xml json 
        /// </summary>
        [QField(QFieldName = "OutPutFormat", QFieldCNName = "账单返回类型 xml json ")]
        public string OutPutFormat
        {
            get { return v_OutPutFormat; }
            set { v_OutPutFormat = value; }
        }
    }
}
