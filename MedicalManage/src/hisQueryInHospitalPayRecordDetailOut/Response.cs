/*
 * Wraps a result code, an error message and a list of Item rows from an in-hospital pay record
 * detail reply, and converts the whole object to and from XML.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using System.Xml;


namespace hisQueryInHospitalPayRecordDetailOut
{
	public class Response
	{
		#region 变量
		private string _ResultCode;
		private string _ErrorMsg;
		private List<Item> _List;
		#endregion
		#region 属性
		public string ResultCode
		{
			get
			{
				return _ResultCode;
			}
			set
			{
				_ResultCode = value;
			}
		}
		public string ErrorMsg
		{
			get
			{
				return _ErrorMsg;
			}
			set
			{
				_ErrorMsg = value;
			}
		}
		public List<Item> List
		{
			get
			{
				return _List;
			}
			set
			{
				_List = value;
			}
		}
		#endregion

		#region 对象XML序列化反序列化
		/// <summary>
		/// This method uses default writer settings, unlike the request classes. The output keeps
		/// an XML declaration, is not indented, and carries the serializer's default namespace
		/// declarations.
		/// </summary>
		public string beanToXml() {
				XmlSerializer x = new XmlSerializer(typeof(Response));
				StringBuilder sb = new StringBuilder();
				XmlWriter w = XmlWriter.Create(sb);
				x.Serialize(w, this);
				return sb.ToString();
		}
		public void xmlToBean(String xmlStr){
				Response u;
				XmlSerializer xmlserial = new XmlSerializer(typeof(Response));
				u = (Response)xmlserial.Deserialize(new StringReader(xmlStr));
				ResultCode = u.ResultCode;
				ErrorMsg = u.ErrorMsg;
                List = u.List;
				u = null;
		}  
		#endregion
	}
}
