/*
 * Holds the fields of a barcode-payment reply as plain strings on top of what api_common_response
 * already defines. Nothing here parses or checks them, so AMOUNT, RESULT and QRCODETYPE keep
 * whatever text was assigned, and any numeric or code handling falls to the callers.
 */
namespace MedicalManage.Interface.Query.CCB
{
	public class api_barcodePay_response : api_common_response
	{
		private string _MERCHANTID;

		public string MERCHANTID
		{
			get { return _MERCHANTID; }
			set { _MERCHANTID = value; }
		}

		private string _POSID;

		public string POSID
		{
			get { return _POSID; }
			set { _POSID = value; }
		}

		private string _RESULT;

		public string RESULT
		{
			get { return _RESULT; }
			set { _RESULT = value; }
		}

		private string _ORDERID;

		public string ORDERID
		{
			get { return _ORDERID; }
			set { _ORDERID = value; }
		}

		private string _AMOUNT;

		public string AMOUNT
		{
			get { return _AMOUNT; }
			set { _AMOUNT = value; }
		}

		private string _QRCODETYPE;

		public string QRCODETYPE
		{
			get { return _QRCODETYPE; }
			set { _QRCODETYPE = value; }
		}

		private string _TRACEID;

		public string TRACEID
		{
			get { return _TRACEID; }
			set { _TRACEID = value; }
		}
	}
}
