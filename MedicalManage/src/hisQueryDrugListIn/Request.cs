/*
 * Carries a drug list query (transaction code, PYCode, type, start, end, user ID) and converts it
 * to and from XML. beanToXml writes indented XML with no declaration or namespace attributes, and
 * xmlToBean reads one back into this instance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using System.Xml;


namespace hisQueryDrugListIn
{
	public class Request
	{
		#region 变量
		private string _TransCode;
		private string _PYCode;
		private string _Type;
		private string _Start;
		private string _RequestQty;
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
		public string PYCode
		{
			get
			{
				return _PYCode;
			}
			set
			{
				_PYCode = value;
			}
		}
		public string Type
		{
			get
			{
				return _Type;
			}
			set
			{
				_Type = value;
			}
		}
		/// <summary>
		/// Start and End are strings, and no range check is made, so an End below Start passes
		/// through unchanged.
		/// </summary>
		public string Start
		{
			get
			{
				return _Start;
			}
			set
			{
				_Start = value;
			}
		}
		/// <summary>
		/// End is backed by the field _RequestQty, so the value serialized under End is the one
		/// held there.
		/// </summary>
		public string End
		{
			get
			{
				return _RequestQty;
			}
			set
			{
				_RequestQty = value;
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
				xw.WriteStartDocument(true);
				x.Serialize(xw, this, namespaces);
				return sb.ToString();
		}
		/// <summary>
		/// All six properties are copied from the temporary object. A property added later must be
		/// added to this list too, or it is lost on reading.
		/// </summary>
		public void xmlToBean(String xmlStr){
				Request u; 
				MemoryStream memStream = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr));
				XmlSerializer xmlserial = new XmlSerializer(typeof(Request));
				u = (Request)xmlserial.Deserialize(memStream);
				TransCode = u.TransCode;
				PYCode = u.PYCode;
				Type = u.Type;
				Start = u.Start;
				End = u.End;
				UserID = u.UserID;
				u = null;
		}
		#endregion
	}
}
