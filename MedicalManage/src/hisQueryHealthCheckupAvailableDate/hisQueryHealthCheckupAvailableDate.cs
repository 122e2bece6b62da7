/*
 * Models a checkup-date query made up of TransCode, UserID and CheckupMonth. It also defines an
 * Item per date that gives total, booked and remaining counts and an enabled flag. Request
 * round-trips through XmlSerializer: beanToXml writes the current fields as indented XML under a
 * Request root, and xmlToBean parses such text into a temporary Request and copies its three
 * properties onto this instance. Item has no serialization helpers of its own.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryHealthCheckupAvailableDate
{
	/// <summary>
	/// 查询体检日期
	/// </summary>
	public class Request
	{
		#region Model
		private string _TransCode;
		private string _UserID;
		private string _CheckupMonth;
		/// <summary>
		/// TransCode
		/// </summary>		
		public string TransCode
		{
			set { _TransCode = value; }
			get { return _TransCode; }
		}
		/// <summary>
		/// UserID
		/// </summary>		
		public string UserID
		{
			set { _UserID = value; }
			get { return _UserID; }
		}
		/// <summary>
		/// CheckupMonth
		/// </summary>		
		public string CheckupMonth
		{
			set { _CheckupMonth = value; }
			get { return _CheckupMonth; }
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
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(Request));
			StringBuilder stringBuilder = new StringBuilder();
			XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
			xmlWriterSettings.Indent = true;
			// No XML declaration is written, even though WriteStartDocument is called below, so
			// the output starts directly with the Request element.
			xmlWriterSettings.OmitXmlDeclaration = true;
			xmlWriterSettings.Encoding = Encoding.UTF8;
			XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, xmlWriterSettings);
			XmlSerializerNamespaces xmlSerializerNamespaces = new XmlSerializerNamespaces();
			// Mapping the empty prefix to the empty namespace keeps the serializer from adding its
			// default xmlns:xsi and xmlns:xsd attributes to the root.
			xmlSerializerNamespaces.Add(string.Empty, string.Empty);
			xmlWriter.WriteStartDocument(true);
			xmlSerializer.Serialize(xmlWriter, this, xmlSerializerNamespaces);

			return stringBuilder.ToString();
		}

		/// <summary>
		/// Xml转Bean
		/// </summary>
		/// <param name="xmlStr"></param>
		public void xmlToBean(string xmlStr)
		{
			Request obj;

			//反序列化
			MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr));
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(Request));
			// The root must be named Request and child elements must match property names exactly.
			// Absent elements come back null and overwrite this instance's values, so parsing
			// <Request><UserID>u1</UserID></Request> leaves TransCode and CheckupMonth null.
			// Malformed XML throws InvalidOperationException.
			obj = (Request)xmlSerializer.Deserialize(memoryStream);
			this.TransCode = obj.TransCode;
			this.CheckupMonth = obj.CheckupMonth;
			this.UserID = obj.UserID;
			obj = null;
		}
		#endregion
	}

	public class Item
	{
		/// <summary>
		/// Date
		/// </summary>		
		private string _Date;
		public string Date
		{
			get { return this._Date; }
			set { this._Date = value; }
		}
		/// <summary>
		/// TotalAmount
		/// </summary>		
		private string _TotalAmount;
		public string TotalAmount
		{
			get { return this._TotalAmount; }
			set { this._TotalAmount = value; }
		}
		/// <summary>
		/// BookedAmount
		/// </summary>		
		private string _BookedAmount;
		public string BookedAmount
		{
			get { return this._BookedAmount; }
			set { this._BookedAmount = value; }
		}
		/// <summary>
		/// RemainAmount
		/// </summary>		
		private string _RemainAmount;
		public string RemainAmount
		{
			get { return this._RemainAmount; }
			set { this._RemainAmount = value; }
		}
		/// <summary>
		/// Enabled is free text, and RemainAmount is stored as given rather than derived from
		/// TotalAmount and BookedAmount.
		/// </summary>
		private string _Enabled;
		public string Enabled
		{
			get { return this._Enabled; }
			set { this._Enabled = value; }
		}
	}
}
