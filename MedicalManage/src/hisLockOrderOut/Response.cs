namespace hisLockOrderOut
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
		/// LockQueueNo
		/// </summary>
		string _LockQueueNo;
		public string LockQueueNo
		{
			get { return this._LockQueueNo;}
			set { this._LockQueueNo=value;}
		}
		/// <summary>
		/// ScheduleItemCode
		/// </summary>
		string _ScheduleItemCode;
		public string ScheduleItemCode
		{
			get { return this._ScheduleItemCode;}
			set { this._ScheduleItemCode=value;}
		}
/// <summary>
/// beanToXml
/// </summary>
/// <returns></returns>
	   public string beanToXml()
		{
			// With no XmlWriterSettings, the output keeps the XML declaration and the default
			// xmlns:xsi and xmlns:xsd attributes on the Response root.
			System.Xml.Serialization.XmlSerializer mySerializer=new System.Xml.Serialization.XmlSerializer(typeof (Response)); 
			System.Text.StringBuilder xmlStr = new System.Text.StringBuilder();
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(xmlStr);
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
			// Malformed XML or a root other than Response throws InvalidOperationException. A null
			// xmlStr throws earlier, in StringReader.
			Response myPerson = (Response) mySerializer.Deserialize(new System.IO.StringReader(xmlStr));
			// Only these four properties are copied back. A property added to Response must be
			// added here too, or it keeps its old value.
			this.ResultCode = myPerson.ResultCode;
			this.ErrorMsg = myPerson.ErrorMsg;
			this.ScheduleItemCode = myPerson.ScheduleItemCode;
			this.LockQueueNo = myPerson.LockQueueNo;
			myPerson = null;
		}
	}
}
