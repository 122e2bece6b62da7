/*
 * Builds and reads XML that carries a patient's card details, all as strings. These are card type
 * and number, name, sex, birthday, age, ID number, address, mobile, password, user and patient
 * IDs, IsFormal and PersonType. beanToXml writes them as indented XML under a Request root with no
 * declaration and no xsi/xsd namespaces. xmlToBean parses such XML into a temporary Request and
 * copies all fifteen properties onto this instance.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisUpdateCardInfoIn
{
	public class Request
	{
		#region Model
		private string _TransCode;
		private string _CardTypeID;
		private string _CardNO;
		private string _PatientName;
		private string _PatientSexID;
		private string _Birthday;
		private string _PatientAge;
		private string _IDCardNO;
		private string _Address;
		private string _Mobile;
		private string _Password;
		private string _UserID;
		private string _PatientID;
		private string _IsFormal;
		private string _PersonType;
		public string TransCode
		{
			set { _TransCode = value; }
			get { return _TransCode; }
		}
		/// <summary>
		/// CardTypeID is a free string; nothing here maps it to, or checks it against, any
		/// card-type enum.
		/// </summary>
		public string CardTypeID
		{
			set { _CardTypeID = value; }
			get { return _CardTypeID; }
		}
		public string CardNO
		{
			set { _CardNO = value; }
			get { return _CardNO; }
		}
		public string PatientName
		{
			set { _PatientName = value; }
			get { return _PatientName; }
		}
		public string PatientSexID
		{
			set { _PatientSexID = value; }
			get { return _PatientSexID; }
		}
		/// <summary>
		/// Birthday and PatientAge are stored separately, and neither is derived from the other.
		/// </summary>
		public string Birthday
		{
			set { _Birthday = value; }
			get { return _Birthday; }
		}
		public string PatientAge
		{
			set { _PatientAge = value; }
			get { return _PatientAge; }
		}
		public string IDCardNO
		{
			set { _IDCardNO = value; }
			get { return _IDCardNO; }
		}
		public string Address
		{
			set { _Address = value; }
			get { return _Address; }
		}
		public string Mobile
		{
			set { _Mobile = value; }
			get { return _Mobile; }
		}
		public string Password
		{
			set { _Password = value; }
			get { return _Password; }
		}
		public string UserID
		{
			set { _UserID = value; }
			get { return _UserID; }
		}
		public string PatientID
		{
			set { _PatientID = value; }
			get { return _PatientID; }
		}
		public string IsFormal
		{
			set { _IsFormal = value; }
			get { return _IsFormal; }
		}
		public string PersonType
		{
			set { _PersonType = value; }
			get { return _PersonType; }
		}
		#endregion Model
		public string beanToXml()
		{
			//序列化
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(Request));
			StringBuilder stringBuilder = new StringBuilder();
			XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
			// The output is indented with the declaration omitted, so the WriteStartDocument call
			// below writes no declaration either.
			xmlWriterSettings.Indent = true;
			xmlWriterSettings.OmitXmlDeclaration = true;
			xmlWriterSettings.Encoding = Encoding.UTF8;
			XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, xmlWriterSettings);
			XmlSerializerNamespaces xmlSerializerNamespaces = new XmlSerializerNamespaces();
			// Binding an empty prefix to the empty namespace stops the serializer from adding
			// xmlns:xsi and xmlns:xsd to the root element.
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
			// The root must be Request and children must match property names exactly. Any element
			// left out comes back null and replaces the current value. A null xmlStr fails in
			// Encoding.UTF8.GetBytes with ArgumentNullException, and malformed XML throws
			// InvalidOperationException.
			obj = (Request)xmlSerializer.Deserialize(memoryStream);
			this.TransCode = obj.TransCode;
			this.CardTypeID = obj.CardTypeID;
			this.CardNO = obj.CardNO;
			this.PatientName = obj.PatientName;
			this.PatientSexID = obj.PatientSexID;
			this.Birthday = obj.Birthday;
			this.PatientAge = obj.PatientAge;
			this.IDCardNO = obj.IDCardNO;
			this.Address = obj.Address;
			this.Mobile = obj.Mobile;
			this.Password = obj.Password;
			this.UserID = obj.UserID;
			this.PatientID = obj.PatientID;
			this.IsFormal = obj.IsFormal;
			this.PersonType = obj.PersonType;
			obj = null;
		}
	}
}
