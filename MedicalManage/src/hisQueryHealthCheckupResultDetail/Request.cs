/*
 * Carries three strings, TransCode, CheckupSerial and UserID, and serializes itself to XML and
 * back with XmlSerializer. beanToXml returns an indented fragment rooted at <Request> with no XML
 * declaration. xmlToBean reads the UTF-8 bytes of the given text into a new Request and then
 * copies the three values onto this one.
 */
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryHealthCheckupResultDetail
{
	public class Request
	{
		private string _TransCode;

		private string _CheckupSerial;

		private string _UserID;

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

		public string CheckupSerial
		{
			get
			{
				return _CheckupSerial;
			}
			set
			{
				_CheckupSerial = value;
			}
		}

        public string UserID
		{
			get
			{
				return _UserID;
			}
			set
			{
				_UserID = value;
			}
		}
        #region 序列化方式
        /// <summary>
        /// 序列化方式 
        /// </summary>
        /// <returns>xml字符串</returns>
        public string beanToXml()
        {
            var serializer = new XmlSerializer(typeof(Request));
            StringBuilder output = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.OmitXmlDeclaration = true;
            settings.Encoding = UTF8Encoding.UTF8;
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(output, settings);
            // Mapping the empty prefix to the empty namespace keeps xmlns:xsi and xmlns:xsd off
            // the root element.
            XmlSerializerNamespaces xmlns = new XmlSerializerNamespaces(new[] { new XmlQualifiedName(string.Empty, string.Empty) });
            writer.WriteStartDocument(true);
            serializer.Serialize(writer, this, xmlns);

            return output.ToString();
        }
        #endregion

        #region 反序列化方式
        /// <summary>
        /// 反序列化方式
        /// </summary>
        public void xmlToBean(string xmlStr)
            {
                // A null xmlStr throws ArgumentNullException here, in GetBytes.
                MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlStr));
                var deserializer = new XmlSerializer(typeof(Request));
            // Throws InvalidOperationException for malformed XML or a root other than <Request>,
            // before any assignment, so this object is left as it was.
            Request request = (Request)deserializer.Deserialize(ms);
			this.TransCode = request.TransCode;
			this.CheckupSerial = request.CheckupSerial;
			// Elements missing from the input arrive as null and replace the current values. For
			// example, <Request><TransCode>X</TransCode></Request> clears CheckupSerial and
			// UserID.
			this.UserID = request.UserID;
            request = null;
        }
        #endregion
    }
}
