/*
 * Request for a discharge payment settlement query, carrying an interface code, inpatient number,
 * date range and operator ID as strings, with XML conversion in both directions. beanToXml writes
 * a bare Request element whose children follow the property names, and xmlToBean reads such a
 * document back into the five properties.
 */
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using MedicalManage.Interface;
namespace hisQueryLeaveHospitalPaymentSettlementIn{
	public class Request{
		/// <summary>
		/// 接口编码
		/// </summary>
		public string TransCode { get => _TransCode; set => _TransCode = value; }
		/// <summary>
		/// 住院号
		/// </summary>
		public string InPatientId { get => _InPatientId; set => _InPatientId = value; }
		/// <summary>
		/// 开始时间
		/// </summary>
		public string BeginDate { get => _BeginDate; set => _BeginDate = value; }
		/// <summary>
		/// 结束时间
		/// </summary>
		public string EndDate { get => _EndDate; set => _EndDate = value; }
		/// <summary>
		/// 操作员ID
		/// </summary>
		public string UserID { get => _UserID; set => _UserID = value; }
		private string _TransCode;
		private string _InPatientId;
		private string _BeginDate;
		private string _EndDate;
		private string _UserID;
		/// <summary>
		/// 序列化成xml
		/// </summary>
		public string beanToXml()
		{
		XmlSerializer serializer = new XmlSerializer(typeof(Request));
		StringBuilder sb = new StringBuilder();
		
		XmlWriterSettings xwSetting = new XmlWriterSettings();
		xwSetting.Encoding = new UTF8Encoding(true);
		xwSetting.OmitXmlDeclaration = true;              
		// Mapping an empty prefix to the empty namespace stops the serializer from declaring xsi
		// and xsd on the root, so the output begins with a plain <Request> element.
		XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
		ns.Add(string.Empty, string.Empty); 
		
		XmlWriter writer = XmlWriter.Create(sb, xwSetting);//指定对象序列化后的保存位置
		//写入XML头
		writer.WriteStartDocument(true); 
		serializer.Serialize(writer, this, ns);//指定要被序列化的对象
		return sb.ToString();
		}
		/// <summary>
		/// xml反序列化成对象
		/// </summary>
		public void xmlToBean(string xmlStr)
		{
		Request instanceReceipt = null;
		// The string is turned into UTF-8 bytes and read from a stream. A parse failure throws
		// before the copy below, so this object keeps its old values. A missing element sets the
		// matching property to null.
		MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr));
		XmlSerializer serializer = new XmlSerializer(typeof(Request));
		instanceReceipt = (Request)serializer.Deserialize(ms);
		this.TransCode = instanceReceipt.TransCode;
		this.InPatientId = instanceReceipt.InPatientId;
		this.BeginDate = instanceReceipt.BeginDate;
		this.EndDate = instanceReceipt.EndDate;
		this.UserID = instanceReceipt.UserID;
		instanceReceipt = null;
		}	}

}
