/*
 * Builds a HIS time query containing only a transaction code and user ID. beanToXml serializes it
 * and xmlToBean restores it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using System.Xml;


namespace hisQueryHISTimeIn
{
	public class Request
	{
		#region 变量
		private string _TransCode;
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
				namespaces.Add(string.Empty, string.Empty);
				// Because OmitXmlDeclaration is set, this start-document call does not produce an
				// <?xml ...?> line, and the output begins at the Request element.
				xw.WriteStartDocument(true);
				x.Serialize(xw, this, namespaces);
				return sb.ToString();
		}
		/// <summary>
		/// Throws an exception if the input is not XML rooted at Request. Values are copied only
		/// after a successful read.
		/// </summary>
		public void xmlToBean(String xmlStr){
				Request u; 
				MemoryStream memStream = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr));
				XmlSerializer xmlserial = new XmlSerializer(typeof(Request));
				u = (Request)xmlserial.Deserialize(memStream);
				TransCode = u.TransCode;
				UserID = u.UserID;
				u = null;
		}
		#endregion
	}
}
