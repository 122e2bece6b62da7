/*
 * Carries the result of an inpatient admission lookup, all as strings: patient identity, admission
 * number, bed, department, deposit figures, contract-unit fields, status, a HisFlow value and the
 * ResultCode/ErrorMsg pair. beanToXml serializes the current values with XmlSerializer. xmlToBean
 * parses XML into a temporary Response and copies all sixteen properties onto this instance, so
 * the two methods move the object to and from text.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryInHospitalAdmissionInfoOut
{
	public class Response
	{
		/// <summary>
		/// 身份证号码
		/// </summary>		
		private string _IDCardNO;

		public string IDCardNO
		{
			get { return _IDCardNO; }
			set { _IDCardNO = value; }
		}
		/// <summary>
		/// 住院号
		/// </summary>		
		private string _InHospitalnumber;
		public string InHospitalnumber
		{
			get { return _InHospitalnumber; }
			set { _InHospitalnumber = value; }
		}
		/// <summary>
		/// 姓名
		/// </summary>		
		private string _InPatientName;
		public string InPatientName
		{
			get { return _InPatientName; }
			set { _InPatientName = value; }
		}
		/// <summary>
		/// 预约号
		/// </summary>		
		private string _AppointmentNO;
		public string AppointmentNO
		{
			get { return _AppointmentNO; }
			set { _AppointmentNO = value; }

		}
		/// <summary>
		/// 床号
		/// </summary>		
		private string _InPatientBedNO;
		public string InPatientBedNO
		{
			get { return _InPatientBedNO; }
			set { _InPatientBedNO = value; }
		}
		/// <summary>
		/// 入院科室代码
		/// </summary>		
		private string _DepartmentID;
		public string DepartmentID
		{
			get { return _DepartmentID; }
			set { _DepartmentID = value; }
		}
		/// <summary>
		/// 科室名称
		/// </summary>		
		private string _DepartmentName;
		public string DepartmentName
		{
			get { return _DepartmentName; }
			set { _DepartmentName = value; }
		}
		/// <summary>
		/// 预交金余额
		/// </summary>		
		private string _PrePayAmount;
		/// <summary>
		/// PrePayAmount and the PrePayBalance below are separate strings; neither is computed from
		/// the other here, so each must be filled on its own.
		/// </summary>
		public string PrePayAmount
		{
			get { return _PrePayAmount; }
			set { _PrePayAmount = value; }
		}
		/// <summary>
		/// 是否合同单位
		/// </summary>		
		private string _IsPact;
		/// <summary>
		/// IsPact is text, not a bool, and nothing here ties its value to PactNO.
		/// </summary>
		public string IsPact
		{
			get { return _IsPact; }
			set { _IsPact = value; }
		}
		/// <summary>
		/// 合同单位
		/// </summary>		
		private string _PactNO;
		public string PactNO
		{
			get { return _PactNO; }
			set { _PactNO = value; }
		}
		/// <summary>
		/// 医疗类别
		/// </summary>		
		private string _MedicalTypeName;
		public string MedicalTypeName
		{
			get { return _MedicalTypeName; }
			set { _MedicalTypeName = value; }
		}
		/// <summary>
		/// 状态
		/// </summary>		
		private string _Status;
		public string Status
		{
			get { return _Status; }
			set { _Status = value; }
		}
		/// <summary>
		/// HisFlow
		/// </summary>		
		private string _HisFlow;
		public string HisFlow
		{
			get { return _HisFlow; }
			set { _HisFlow = value; }
		}
		/// <summary>
		/// PrePayBalance
		/// </summary>		
		private string _PrePayBalance;
		public string PrePayBalance
		{
			get { return _PrePayBalance; }
			set { _PrePayBalance = value; }
		}
		/// <summary>
		/// ResultCode
		/// </summary>		
		private string _ResultCode;
		public string ResultCode
		{
			set { _ResultCode = value; }
			get { return _ResultCode; }
		}

		/// <summary>
		/// ErrorMsg
		/// </summary>		
		private string _ErrorMsg;
		public string ErrorMsg
		{
			set { _ErrorMsg = value; }
			get { return _ErrorMsg; }
		}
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
            // These are default writer settings. The output begins with an XML declaration naming
            // utf-16, because the StringBuilder holds .NET text. It is not indented, and it keeps
            // the serializer's xsi/xsd namespace attributes, unlike the request classes, which
            // strip them.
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
			// The root element must be Response and child elements must match property names case
			// for case, for example InHospitalnumber with a lowercase n. A missing element yields
			// null, which then replaces the current value. A null xmlStr throws
			// ArgumentNullException from StringReader, and malformed XML throws
			// InvalidOperationException.
			obj = (Response)xmlSerializer.Deserialize(new StringReader(xmlStr));
			// Values are copied one by one because a method cannot swap out this. Any property
			// added to the class must also be copied here, or it stays unchanged after parsing.
			this.HisFlow = obj.HisFlow;
			this.InHospitalnumber = obj.InHospitalnumber;
			this.InPatientName = obj.InPatientName;
			this.IDCardNO = obj.IDCardNO;
			this.InPatientBedNO = obj.InPatientBedNO;
			this.AppointmentNO = obj.AppointmentNO;
			this.DepartmentID = obj.DepartmentID;
			this.DepartmentName = obj.DepartmentName;
            this.PrePayBalance = obj.PrePayBalance;
			this.PrePayAmount = obj.PrePayAmount;
			this.PactNO = obj.PactNO;
			this.MedicalTypeName = obj.MedicalTypeName;
			this.Status = obj.Status;
			this.IsPact = obj.IsPact;
			this.ResultCode = obj.ResultCode;
			this.ErrorMsg = obj.ErrorMsg;

			obj = null;
		}
		#endregion
	}
}
