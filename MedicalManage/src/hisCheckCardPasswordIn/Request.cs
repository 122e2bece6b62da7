/*
 * Carries a card-password check request (transaction code, card type, card number, password, user
 * ID) and moves it to and from XML. beanToXml serializes the current property values with
 * XmlSerializer, and xmlToBean parses a string into a temporary Request and then copies its values
 * onto this instance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using System.Xml;


namespace hisCheckCardPasswordIn
{
	public class Request
	{
		#region 变量
		private string _TransCode;
		private string _CardTypeID;
		private string _CardNo;
		private string _Password;
		private string _UserId;
		#endregion
		#region 属性
		public string TransCode
		{
			get
			{
				return _TransCode;
			}
			set
			{
				_TransCode = value;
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
		/// <summary>
		/// The XML element name follows the property, so it is written and read as CardNO even
		/// though the field is _CardNo.
		/// </summary>
		public string CardNO
		{
			get
			{
				return _CardNo;
			}
			set
			{
				_CardNo = value;
			}
		}
		public string Password
		{
			get
			{
				return _Password;
			}
			set
			{
				_Password = value;
			}
		}
		public string UserID
		{
			get
			{
				return _UserId;
			}
			set
			{
				_UserId = value;
			}
		}
		#endregion
		#region 对象XML序列化反序列化
		public string beanToXml() {
				XmlSerializer x = new XmlSerializer(typeof(Request));
				StringBuilder sb = new StringBuilder();
				XmlWriterSettings settings = new XmlWriterSettings();
				settings.Indent = true;
				settings.OmitXmlDeclaration = true;
				settings.Encoding = Encoding.UTF8;
				XmlWriter xw = XmlWriter.Create(sb, settings);
				XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
				// Mapping the empty prefix to the empty namespace stops the serializer from adding
				// xmlns:xsi and xmlns:xsd to the root element.
				namespaces.Add(string.Empty, string.Empty);
				xw.WriteStartDocument(true);
				x.Serialize(xw, this, namespaces);
				return sb.ToString();
		}
		public void xmlToBean(String xmlStr){
				Request u; 
				MemoryStream memStream = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr));
				XmlSerializer xmlserial = new XmlSerializer(typeof(Request));
				// Deserialize throws on malformed XML or a root element other than Request before
				// any copying happens, so this instance keeps its old values on failure.
				u = (Request)xmlserial.Deserialize(memStream);
				TransCode = u.TransCode;
				CardTypeID = u.CardTypeID;
				CardNO = u.CardNO;
				Password = u.Password;
				UserID = u.UserID;
				u = null;
		}
		#endregion
	}
}
