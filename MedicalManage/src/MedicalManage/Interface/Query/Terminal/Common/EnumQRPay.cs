namespace MedicalManage.Interface.Query.Terminal.Common
{
	public enum EnumQRPay
	{
		/// <summary>
		/// None of these members has an explicit value, so alipay is 0 through yibao at 5.
		/// Inserting or reordering members shifts every later number.
		/// </summary>
		alipay,//聚合扫码-支付宝
		weixin,//聚合扫码-微信
		feifan,//聚合扫码-翼支付
		chinaUnionPay,//聚合扫码-银联扫码
		yimafu,//聚合扫码-易码付
		yibao,//聚合扫码-医保报销
		CCBPay,//建行聚合支付
		ICBCPay,//工行聚合支付
		NeusoftUnipay,//统一支付平台
		ALIPAY_FacePay,//支付宝刷脸付
		WXPAY_FacePay//微信刷脸付
	}
}
