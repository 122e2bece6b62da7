/*
 * Outward result of an order query: ten string properties over private backing fields, added to
 * whatever ResultBase supplies. The snake_case names are kept as they stand, so any name-based
 * mapping of this type sees appid, mch_id and the rest unchanged. All values, sign and pay_url
 * included, are stored as given; this class neither checks nor computes them.
 */
using MedicalManage.Interface.Query.Terminal.WeChatCityCare;
using MedicalManage.Interface.Query.Terminal.System;

namespace MedicalManage.Interface.Query.Terminal.WeChatCityCare
{
	//订单查询结果-对外
	public class WeChatCityCareOrderOutput : ResultBase
	{
		public string appid { get => _appid; set => _appid = value; }
		public string mch_id { get => _mch_id; set => _mch_id = value; }
		public string med_trans_id { get => _med_trans_id; set => _med_trans_id = value; }
		public string pay_url { get => _pay_url; set => _pay_url = value; }
		public string return_code { get => _return_code; set => _return_code = value; }
		public string return_msg { get => _return_msg; set => _return_msg = value; }
		public string result_code { get => _result_code; set => _result_code = value; }
		public string err_code_des { get => _err_code_des; set => _err_code_des = value; }
		public string sign { get => _sign; set => _sign = value; }
		public string pay_appid { get => _pay_appid; set => _pay_appid = value; }
		private string _appid;
		private string _mch_id;
		private string _med_trans_id;
		private string _pay_url;
		private string _return_code;
		private string _return_msg;
		private string _result_code;
		private string _err_code_des;
		private string _sign;
		private string _pay_appid;
	}
}
