/*
 * Describes one print-data upload entry as strings: transaction number, patient ID and name, card
 * number and type, paper and business type, supplier, operator code, transaction date, print type,
 * terminal code and operation type.
 */
using System.ComponentModel.DataAnnotations;

namespace hisUploadPrintDataIn
{
	public class Item
	{
		#region 变量
		private string _TransNO;
		private string _PatientID;
		private string _PatientName;
		private string _CardNO;
		private string _CardTypeID;
		private string _PaperType;
		private string _BussType;
		private string _Supplier;
		private string _OperCode;
		private string _TransDate;
		private string _PrintType;
		private string _TermianlCode;
		private string _OperType;
		#endregion
		public Item()
		{
		}
		#region 属性
		public string TransNO
		{
			get
			{
				return _TransNO;
			}
			set
			{
				_TransNO = value;
			}
		}
		public string PatientID
		{
			get
			{
				return _PatientID;
			}
			set
			{
				_PatientID = value;
			}
		}
		public string PatientName
		{
			get
			{
				return _PatientName;
			}
			set
			{
				_PatientName = value;
			}
		}
		/// <summary>
		/// CardNO and CardTypeID are independent strings, and nothing here checks that the number
		/// fits the card type.
		/// </summary>
		public string CardNO
		{
			get
			{
				return _CardNO;
			}
			set
			{
				_CardNO = value;
			}
		}
		public string CardTypeID
		{
			get
			{
				return _CardTypeID;
			}
			set
			{
				_CardTypeID = value;
			}
		}
		public string PaperType
		{
			get
			{
				return _PaperType;
			}
			set
			{
				_PaperType = value;
			}
		}
		public string BussType
		{
			get
			{
				return _BussType;
			}
			set
			{
				_BussType = value;
			}
		}
		public string Supplier
		{
			get
			{
				return _Supplier;
			}
			set
			{
				_Supplier = value;
			}
		}
		public string OperCode
		{
			get
			{
				return _OperCode;
			}
			set
			{
				_OperCode = value;
			}
		}
		/// <summary>
		/// TransDate is a string and no date format is enforced here, so callers decide how dates
		/// are written.
		/// </summary>
		public string TransDate
		{
			get
			{
				return _TransDate;
			}
			set
			{
				_TransDate = value;
			}
		}
		public string PrintType
		{
			get
			{
				return _PrintType;
			}
			set
			{
				_PrintType = value;
			}
		}
		/// <summary>
		/// TermianlCode has this spelling in both the field and the property, so anything binding
		/// by name must use it as written.
		/// </summary>
		public string TermianlCode
		{
			get
			{
				return _TermianlCode;
			}
			set
			{
				_TermianlCode = value;
			}
		}
		public string OperType
		{
			get
			{
				return _OperType;
			}
			set
			{
				_OperType = value;
			}
		}
		#endregion
	}
}
