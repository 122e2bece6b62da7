/*
 * Holds the request for pre-creating a WeChat payment order, derived from Serialize, with every
 * value a string paired by QField to an external name and a Chinese label. Most property names
 * match their QField name exactly, including the lower-case and underscore ones, but Body does
 * not.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    public class WeChatOrderPreCreatInput:Serialize
    {

		/// <summary>
		/// The property is Body, but its QField name is lower-case body.
		/// </summary>
		[QField(QFieldName = "body", QFieldCNName = "订单描述")]
		public string Body { get; set; }

		/// <summary>
		/// 订单总金额，单位为分
		/// </summary>
		[QField(QFieldName = "TotalFee", QFieldCNName = "订单总金额，单位为分")]
		public string TotalFee { get; set; }


		/// <summary>
		/// The merchant-side order number, kept as text alongside TotalFee and ProductID; nothing
		/// here generates or checks it.
		/// </summary>
		[QField(QFieldName = "OutTradeNo", QFieldCNName = "商户订单号")]
		public string OutTradeNo { get; set; }

		/// <summary>
		/// A product identifier string; nothing in this class relates it to OutTradeNo.
		/// </summary>
		[QField(QFieldName = "ProductID", QFieldCNName = "商品ID")]
		public string ProductID { get; set; }

		/// <summary>
		/// 终端号
		/// </summary>
		[QField(QFieldName = "terminal", QFieldCNName = "终端号")]
		public string terminal { get; set; }

		/// <summary>
		/// 患者姓名 nvarchar
		/// </summary>
		[QField(QFieldName = "patient", QFieldCNName = "患者姓名 ")]
		public string patient { get; set; }

		/// <summary>
		/// 身份证 nvarchar
		/// </summary>
		[QField(QFieldName = "idcard", QFieldCNName = "身份证 ")]
		public string idcard { get; set; }

		/// <summary>
		/// 病历号 nvarchar
		/// </summary>
		[QField(QFieldName = "patientid", QFieldCNName = "病历号 ")]
		public string patientid { get; set; }
		/// <summary>
		/// 指定支付方式
		/// </summary>
		[QField(QFieldName = "limit_pay", QFieldCNName = "指定支付方式")]
		public string limit_pay { get; set; }

		/// <summary>
		/// 挂号，缴费。。。 nvarchar
		/// </summary>
		[QField(QFieldName = "operation", QFieldCNName = "挂号，缴费。。。 ")]
		public string operation { get; set; }

		/// <summary>
		/// 区分多类别终端调用时区分账单
		/// </summary>
		[QField(QFieldName = "store_id", QFieldCNName = "区分多类别终端调用时区分账单")]
		public string store_id { get; set; }

		/// <summary>
		/// 微信卖家 配置节点名
		/// </summary>
		[QField(QFieldName = "SellerName", QFieldCNName = "微信卖家 配置节点名")]
		public string SellerName { get; set; }
	}
}
