/*
 * Builds and reads the XML request for registration types, made up of a transaction code, user ID
 * and date. It is serialized under a Request root with indentation, without an XML declaration and
 * without xsi or xsd namespace attributes.
 */
namespace hisQueryRegTypeIn
{
		public class Request
	{
		/// <summary>
		/// TransCode
		/// </summary>
		string _TransCode;
		public string TransCode
		{
			get { return this._TransCode;}
			set { this._TransCode=value;}
		}
		/// <summary>
		/// UserID
		/// </summary>
		string _UserId;
		public string UserID
		{
			get { return this._UserId;}
			set { this._UserId=value;}
		}

		/// <summary>
		/// Date is a public field rather than a property. XmlSerializer writes public fields as
		/// well, so it still becomes a Date element, and xmlToBean copies it back just like the
		/// properties.
		/// </summary>
		public string Date;
	    /// <summary>
	    /// beanToXml
	    /// </summary>
	    /// <returns></returns>
	    public string beanToXml()
		{
			System.Xml.Serialization.XmlSerializer mySerializer=new System.Xml.Serialization.XmlSerializer(typeof(Request)); 
			System.Text.StringBuilder xmlStr = new System.Text.StringBuilder();
			System.Xml.XmlWriterSettings setting = new System.Xml.XmlWriterSettings();
			setting.Indent = true; //是否换行
			setting.OmitXmlDeclaration = true; //是否输出xml声明
			setting.Encoding = System.Text.Encoding.UTF8;
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(xmlStr,setting);
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add(string.Empty, string.Empty);
			writer.WriteStartDocument(true);
			mySerializer.Serialize(writer, this, ns);
			return xmlStr.ToString();			
		}
/// <summary>
/// xmlToBean
/// </summary>
/// <param name="xmlStr"></param>
		public void xmlToBean(string xmlStr)
		{
			// Parsing goes through UTF-8 bytes in a MemoryStream, so a null string throws in
			// GetBytes before the XML is read.
			System.IO.MemoryStream xmlMs = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlStr));
			System.Xml.Serialization.XmlSerializer mySerializer=new System.Xml.Serialization.XmlSerializer(typeof(Request)); 
			Request myPerson = (Request) mySerializer.Deserialize(xmlMs);
			this.TransCode = myPerson.TransCode;
			this.UserID = myPerson.UserID;
			this.Date = myPerson.Date;
			myPerson = null;
		}
	}
}
