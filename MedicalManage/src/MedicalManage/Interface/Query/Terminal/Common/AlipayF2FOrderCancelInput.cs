/*
 * Names the order to close in a face-to-face cancel call by its merchant order number, held as one
 * unchecked string tagged with QField on a Serialize subclass.
 */
using Newtonsoft.Json;
using System;
using System.Xml.Serialization;

using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 支付宝当面付关闭订单输入类
    /// </summary>
    public class AlipayF2FOrderCancelInput:Serialize
    {
        private String v_out_trade_no;
        /// <summary>
        /// 商户订单号
        /// </summary>
        [QField(QFieldName = "out_trade_no", QFieldCNName = "商户订单号")]
        public string out_trade_no
        {
            get { return v_out_trade_no; }
            set { v_out_trade_no = value; }
        }
    }
}
