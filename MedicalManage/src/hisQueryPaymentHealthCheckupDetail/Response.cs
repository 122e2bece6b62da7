/*
 * Holds the reply to a paid health-checkup detail query, with every value as a string. It covers
 * ResultCode and ErrorMsg, the person's name, ID number and phone, and the checkup date. It also
 * covers the package code and name, the hospital's hours, phone and address, a blood-collection
 * deadline, a serial code, a reference number, and the pay date, amount and discount. beanToXml
 * turns the current object into XML text with XmlSerializer. xmlToBean parses such text into a
 * temporary Response and copies all eighteen properties back onto this instance.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryPaymentHealthCheckupDetail
{
	public class Response
	{
		#region Model
		private string _ErrorMsg;
		private string _ResultCode;
		/// <summary>
		/// String and string name the same System.String type, so mixing them in these declarations
		/// has no effect on serialization.
		/// </summary>
		private String _Name;
		private String _IDCardNO;
		private String _TelNo;
		private String _CheckDate;
		private String _HealthCheckUpCode;
		private String _HealthCheckUpName;
		private String _HealthCheckUpHospital;
		private String _HealthCheckUpHospitalBusinessHours;
		private String _BloodCollectionDeadline;
		private String _HealthCheckUpHospitalBusinessTel;
		private String _HealthCheckUpHospitalBusinessAddress;
		private String _CheckUpSnCode;
		private String _ReferenceNo;
		private String _PayDate;
		private String _PayAmount;
		private String _Discount;

		/// <summary>
		/// ResultCode
		/// </summary>		
		public string ResultCode
		{
			set { _ResultCode = value; }
			get { return _ResultCode; }
		}
		/// <summary>
		/// ErrorMsg
		/// </summary>		
		public string ErrorMsg
		{
			set { _ErrorMsg = value; }
			get { return _ErrorMsg; }
		}
		public string Name
		{
			set { _Name = value; }
			get { return _Name; }
		}
		public string IDCardNO
		{
			set { _IDCardNO = value; }
			get { return _IDCardNO; }
		}
		public string TelNo
		{
			set { _TelNo = value; }
			get { return _TelNo; }
		}
		public string CheckDate
		{
			set { _CheckDate = value; }
			get { return _CheckDate; }
		}
		public string HealthCheckUpCode
		{
			set { _HealthCheckUpCode = value; }
			get { return _HealthCheckUpCode; }
		}
		public string HealthCheckUpName
		{
			set { _HealthCheckUpName = value; }
			get { return _HealthCheckUpName; }
		}
		public string HealthCheckUpHospital
		{
			set { _HealthCheckUpHospital = value; }
			get { return _HealthCheckUpHospital; }
		}
		public string HealthCheckUpHospitalBusinessHours
		{
			set { _HealthCheckUpHospitalBusinessHours = value; }
			get { return _HealthCheckUpHospitalBusinessHours; }
		}
		public string BloodCollectionDeadline
		{
			set { _BloodCollectionDeadline = value; }
			get { return _BloodCollectionDeadline; }
		}
		public string HealthCheckUpHospitalBusinessTel
		{
			set { _HealthCheckUpHospitalBusinessTel = value; }
			get { return _HealthCheckUpHospitalBusinessTel; }
		}
		public string HealthCheckUpHospitalBusinessAddress
		{
			set { _HealthCheckUpHospitalBusinessAddress = value; }
			get { return _HealthCheckUpHospitalBusinessAddress; }
		}
		public string CheckUpSnCode
		{
			set { _CheckUpSnCode = value; }
			get { return _CheckUpSnCode; }
		}
		public string ReferenceNo
		{
			set { _ReferenceNo = value; }
			get { return _ReferenceNo; }
		}
		public string PayDate
		{
			set { _PayDate = value; }
			get { return _PayDate; }
		}
		/// <summary>
		/// PayAmount and Discount are kept as given. Nothing here applies the discount to the
		/// amount or checks that either is numeric.
		/// </summary>
		public string PayAmount
		{
			set { _PayAmount = value; }
			get { return _PayAmount; }
		}
		public string Discount
		{
			set { _Discount = value; }
			get { return _Discount; }
		}
		#endregion Model

		#region XML序列化
		/// <summary>
		/// Bean转Xml
		/// </summary>
		/// <returns></returns>
		public string beanToXml()
		{
            //序列化
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Response));
            StringBuilder stringBuilder = new StringBuilder();
            // With default settings, the text begins with an XML declaration naming utf-16, is
            // unindented, and the root keeps the xsi/xsd namespace attributes.
            XmlWriter xmlWriter = XmlWriter.Create(stringBuilder);
            xmlSerializer.Serialize(xmlWriter, this);
            return stringBuilder.ToString();
		}

		/// <summary>
		/// Xml转Bean
		/// </summary>
		/// <param name="xmlStr"></param>
		public void xmlToBean(string xmlStr)
		{
			Response obj;

			//反序列化
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(Response));
			// The root element must be Response, and children are matched to properties by exact
			// name. A child missing from the input comes back null and overwrites the matching
			// value here; for example, XML holding only <ResultCode>0</ResultCode> clears Name,
			// PayAmount and the rest. Null input throws ArgumentNullException, and malformed XML
			// throws InvalidOperationException.
			obj = (Response)xmlSerializer.Deserialize(new StringReader(xmlStr));
			// Each property is assigned one by one because this cannot be replaced. A new property
			// must be added to this list too, or parsing leaves it at its old value.
			this.ResultCode = obj.ResultCode;
			this.ErrorMsg = obj.ErrorMsg;
			this.Name = obj.Name;
			this.IDCardNO = obj.IDCardNO;
			this.TelNo = obj.TelNo;
			this.CheckDate = obj.CheckDate;
			this.HealthCheckUpHospital = obj.HealthCheckUpHospital;
			this.HealthCheckUpHospitalBusinessHours = obj.HealthCheckUpHospitalBusinessHours;
			this.BloodCollectionDeadline = obj.BloodCollectionDeadline;
			this.HealthCheckUpHospitalBusinessTel = obj.HealthCheckUpHospitalBusinessTel;
			this.HealthCheckUpHospitalBusinessAddress = obj.HealthCheckUpHospitalBusinessAddress;
			this.HealthCheckUpCode = obj.HealthCheckUpCode;
			this.HealthCheckUpName = obj.HealthCheckUpName;
			this.CheckUpSnCode = obj.CheckUpSnCode;
			this.ReferenceNo = obj.ReferenceNo;
			this.PayDate = obj.PayDate;
			this.PayAmount = obj.PayAmount;
			this.Discount = obj.Discount;
			obj = null;
		}
		#endregion
	}
}
