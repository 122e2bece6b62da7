/*
 * Holds the HIS reply to a time query: a result code, error text and the HIS date-time string. It
 * converts itself to and from XML with XmlSerializer, whose root element is Response.
 */
namespace hisQueryHISTimeOut
{

	public class Response
	{
		/// <summary>
		/// ResultCode
		/// </summary>
		string _ResultCode;
		public string ResultCode
		{
			get { return this._ResultCode;}
			set { this._ResultCode=value;}
		}
		/// <summary>
		/// ErrorMsg
		/// </summary>
		string _ErrorMsg;
		public string ErrorMsg
		{
			get { return this._ErrorMsg;}
			set { this._ErrorMsg=value;}
		}
		/// <summary>
		/// HISDateTime
		/// </summary>
		string _HISDateTime;
		public string HISDateTime
		{
			get { return this._HISDateTime;}
			set { this._HISDateTime=value;}
		}
/// <summary>
/// beanToXml
/// </summary>
/// <returns></returns>
	   public string beanToXml()
		{
			// The settings indent the output using the platform newline and select UTF-8 without a
			// byte order mark. The XML is written into a StringBuilder and returned as text.
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			settings.Indent = true;
			settings.Encoding = new System.Text.UTF8Encoding(false);
			settings.NewLineChars = System.Environment.NewLine;
			System.Xml.Serialization.XmlSerializer mySerializer=new System.Xml.Serialization.XmlSerializer(typeof (Response));
			System.Text.StringBuilder xmlStr = new System.Text.StringBuilder();
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(xmlStr, settings);
			mySerializer.Serialize(writer, this);
			return xmlStr.ToString();			
		}
/// <summary>
/// xmlToBean
/// </summary>
/// <param name="xmlStr"></param>
		public void xmlToBean(string xmlStr)
		{
			System.Xml.Serialization.XmlSerializer mySerializer=new System.Xml.Serialization.XmlSerializer(typeof (Response)); 
			// Deserialize builds a separate instance, and its three values are then copied onto
			// this one. A null string fails in the StringReader before any parsing happens.
			Response myPerson = (Response) mySerializer.Deserialize(new System.IO.StringReader(xmlStr));
			this.ResultCode = myPerson.ResultCode;
			this.ErrorMsg = myPerson.ErrorMsg;
			this.HISDateTime = myPerson.HISDateTime;
			myPerson = null;
		}
	}
}
