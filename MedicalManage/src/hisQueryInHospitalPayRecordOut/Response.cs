/*
 * Holds an in-hospital pay record reply: result and error, inpatient ID, date range, bed,
 * department, total and prepaid cost, pay item fields, pact data, flow numbers and five fee and
 * supplement values. beanToXml writes it with default XmlWriter settings. xmlToBean reads a string
 * through a StringReader into a temporary Response, then copies every property onto this instance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using System.Xml;


namespace hisQueryInHospitalPayRecordOut
{
	public class Response
	{
		#region 变量
		private string _ResultCode;
		private string _ErrorMsg;
		private string _InPatientId;
		private string _StartDate;
		private string _EndDate;
		private string _BedNo;
		private string _DepartmentName;
		private string _TotalCost;
		private string _PrePayCost;
		private string _PayItem;
		private string _PayIemCount;
		private string _IsPact;
		private string _PactNo;
		private string _HISFlowNo;
		private string _PactFlowNo;
		#endregion
		#region 属性
		/// <summary>
		/// Every property is a string, so costs, dates and flags arrive as text and are neither
		/// parsed nor checked here.
		/// </summary>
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
		/// <summary>
		/// Several properties differ from their fields only in casing, such as InPatientID over
		/// _InPatientId and BedNO over _BedNo. The XML uses the property spelling.
		/// </summary>
		public string InPatientID
		{
			get
			{
				return _InPatientId;
			}
			set
			{
				_InPatientId = value;
			}
		}
		public string StartDate
		{
			get
			{
				return _StartDate;
			}
			set
			{
				_StartDate = value;
			}
		}
		public string EndDate
		{
			get
			{
				return _EndDate;
			}
			set
			{
				_EndDate = value;
			}
		}
		public string BedNO
		{
			get
			{
				return _BedNo;
			}
			set
			{
				_BedNo = value;
			}
		}
		public string DepartmentName
		{
			get
			{
				return _DepartmentName;
			}
			set
			{
				_DepartmentName = value;
			}
		}
		public string TotalCost
		{
			get
			{
				return _TotalCost;
			}
			set
			{
				_TotalCost = value;
			}
		}
		public string PrePayCost
		{
			get
			{
				return _PrePayCost;
			}
			set
			{
				_PrePayCost = value;
			}
		}
		public string PayItem
		{
			get
			{
				return _PayItem;
			}
			set
			{
				_PayItem = value;
			}
		}
		/// <summary>
		/// PayIemCount has this spelling in both the field and the property, so the XML element has
		/// the same name.
		/// </summary>
		public string PayIemCount
		{
			get
			{
				return _PayIemCount;
			}
			set
			{
				_PayIemCount = value;
			}
		}
		public string IsPact
		{
			get
			{
				return _IsPact;
			}
			set
			{
				_IsPact = value;
			}
		}
		public string PactNO
		{
			get
			{
				return _PactNo;
			}
			set
			{
				_PactNo = value;
			}
		}
		public string HISFlowNO
		{
			get
			{
				return _HISFlowNo;
			}
			set
			{
				_HISFlowNo = value;
			}
		}
		public string PactFlowNO
		{
			get
			{
				return _PactFlowNo;
			}
			set
			{
				_PactFlowNo = value;
			}
		}
		/// <summary>
		/// These five auto-properties have no explicit fields, yet xmlToBean copies them like the
		/// others.
		/// </summary>
		public string MedicalTCFee { get; set; }
		public string MedicalAccountFee { get; set; }
		public string SelfFee { get; set; }
		public string SuppleFee { get; set; }
		public string SuppleStatus { get; set; }


		#endregion

		#region 对象XML序列化反序列化
		public string beanToXml() {
				XmlSerializer x = new XmlSerializer(typeof(Response));
				StringBuilder sb = new StringBuilder();
				XmlWriter w = XmlWriter.Create(sb);
				x.Serialize(w, this);
				return sb.ToString();
		}
		/// <summary>
		/// Copies all twenty properties one by one. A property added to the class must also be
		/// copied here, or it stays unset after reading.
		/// </summary>
		public void xmlToBean(String xmlStr){
				Response u;
				XmlSerializer xmlserial = new XmlSerializer(typeof(Response));
				// Deserialize throws on malformed input before any assignment, so a failed read
				// leaves this instance unchanged.
				u = (Response)xmlserial.Deserialize(new StringReader(xmlStr));
				ResultCode = u.ResultCode;
				ErrorMsg = u.ErrorMsg;
				InPatientID = u.InPatientID;
				StartDate = u.StartDate;
				EndDate = u.EndDate;
				BedNO = u.BedNO;
				DepartmentName = u.DepartmentName;
				TotalCost = u.TotalCost;
				PrePayCost = u.PrePayCost;
				PayItem = u.PayItem;
				PayIemCount = u.PayIemCount;
				IsPact = u.IsPact;
				PactNO = u.PactNO;
				HISFlowNO = u.HISFlowNO;
				PactFlowNO = u.PactFlowNO;
				MedicalTCFee = u.MedicalTCFee;
				MedicalAccountFee = u.MedicalAccountFee;
				SelfFee = u.SelfFee;
				SuppleFee = u.SuppleFee;
				SuppleStatus = u.SuppleStatus;
				u = null;
		}  
		#endregion
	}
}
