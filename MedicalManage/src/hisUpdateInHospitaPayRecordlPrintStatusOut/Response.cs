/*
 * Holds a ResultCode and ErrorMsg reply as strings and converts it to and from XML with
 * XmlSerializer. It uses a Response root; on output, default writer settings give an XML
 * declaration and unindented text.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisUpdateInHospitaPayRecordlPrintStatusOut
{
	public class Response
	{
		#region Model
		private string _ErrorMsg;
		private string _ResultCode;
		/// <summary>
		/// ResultCode
		/// </summary>		
		public string ResultCode
		{
			set{ _ResultCode=value;}
			get{return _ResultCode;}
		}
		/// <summary>
		/// ErrorMsg
		/// </summary>		
		public string ErrorMsg
		{
			set{ _ErrorMsg=value;}
			get{return _ErrorMsg;}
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
			// Both values are taken from a temporary deserialized object. An element missing from
			// the input sets the matching property to null, and malformed XML throws
			// InvalidOperationException.
			obj = (Response)xmlSerializer.Deserialize(new StringReader(xmlStr));

			this.ResultCode = obj.ResultCode;
			this.ErrorMsg = obj.ErrorMsg;

			obj = null;
		}
		#endregion
	}
}
