/*
 * Builds and reads the XML request for payment record details: a transaction code, invoice number,
 * registration number and user ID, serialized by XmlSerializer under a Request root. Element names
 * come from the public property names, so RegisterNO and UserID appear as written, not in the
 * different casing of their backing fields.
 */
namespace hisQueryPayRecordDetailIn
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
		/// InvoiceNO
		/// </summary>
		string _InvoiceNO;
		public string InvoiceNO
		{
			get { return this._InvoiceNO;}
			set { this._InvoiceNO=value;}
		}
		/// <summary>
		/// RegisterNO
		/// </summary>
		string _RegisterNo;
		public string RegisterNO
		{
			get { return this._RegisterNo;}
			set { this._RegisterNo=value;}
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
			// The empty prefix-to-namespace pair stops XmlSerializer adding xsi and xsd namespace
			// declarations to the root. Because OmitXmlDeclaration is set, WriteStartDocument
			// writes no declaration, so the text begins directly at the Request element.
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
			// The string is turned into UTF-8 bytes and read back from a MemoryStream, so a null
			// argument throws inside GetBytes. Each of the four values is then copied from the
			// parsed instance onto this one.
			System.IO.MemoryStream xmlMs = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlStr));
			System.Xml.Serialization.XmlSerializer mySerializer=new System.Xml.Serialization.XmlSerializer(typeof(Request)); 
			Request myPerson = (Request) mySerializer.Deserialize(xmlMs);
			this.TransCode = myPerson.TransCode;
			this.InvoiceNO = myPerson.InvoiceNO;
			this.RegisterNO = myPerson.RegisterNO;
			this.UserID = myPerson.UserID;
			myPerson = null;
		}
	}
}
