/*
 * Reply for a discharge payment record query. It holds patient and stay details, fee totals as
 * strings, and a list of payment records, and it converts to and from XML through XmlSerializer.
 * beanToXml writes the public read/write properties under a Response root, as elements named after
 * the properties. xmlToBean parses a Response document into a temporary instance and copies each
 * property onto the current object. Because that copy is written out one property at a time, a new
 * property must be added both as a property and to the copy list in xmlToBean; otherwise it is
 * serialized but never loaded back.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using MedicalManage.Interface;
namespace hisQueryLeaveHospitalPayRecordListOut{
	public class Response{
		/// <summary>
		/// Starting List as an empty list means a new Response serializes an empty List element
		/// rather than leaving it out. XmlSerializer builds the object through this constructor
		/// when reading, so it yields an empty list rather than null when the XML has no records.
		/// </summary>
		public Response(){
			this._List = new List<Item>();
		}
		/// <summary>
		/// 返回代码
		/// </summary>
		public string ResultCode { get => this._ResultCode; set => this._ResultCode = value; }
		/// <summary>
		/// 错误信息
		/// </summary>
		public string ErrorMsg { get => this._ErrorMsg; set => this._ErrorMsg = value; }
		/// <summary>
		/// 病人姓名
		/// </summary>
		public string PatientName { get => _PatientName; set => _PatientName = value; }
		/// <summary>
		/// 性别
		/// </summary>
		public string Sex { get => _Sex; set => _Sex = value; }
		/// <summary>
		/// 年龄
		/// </summary>
		public string Age { get => _Age; set => _Age = value; }
		/// <summary>
		/// 住院号
		/// </summary>
		public string InHospitalNo { get => _InHospitalNo; set => _InHospitalNo = value; }
		/// <summary>
		/// 科室
		/// </summary>
		public string DepartmentName { get => _DepartmentName; set => _DepartmentName = value; }
		/// <summary>
		/// 住院日期
		/// </summary>
		public string InHospitalDate { get => _InHospitalDate; set => _InHospitalDate = value; }
		/// <summary>
		/// 出院日期
		/// </summary>
		public string LeaveHospitalDate { get => _LeaveHospitalDate; set => _LeaveHospitalDate = value; }
		/// <summary>
		/// 床号
		/// </summary>
		public string BedNo { get => _BedNo; set => _BedNo = value; }
		/// <summary>
		/// 合同单位
		/// </summary>
		public string PactNo { get => _PactNo; set => _PactNo = value; }
		/// <summary>
		/// 所属医生
		/// </summary>
		public string DoctorStation { get => _DoctorStation; set => _DoctorStation = value; }
		/// <summary>
		/// 证件号码
		/// </summary>
		public string IDCardNo { get => _IDCardNo; set => _IDCardNo = value; }
		/// <summary>
		/// 医保号
		/// </summary>
		public string MedicalCertNo { get => _MedicalCertNo; set => _MedicalCertNo = value; }
		/// <summary>
		/// 单位名称
		/// </summary>
		public string Issuer { get => _Issuer; set => _Issuer = value; }
		/// <summary>
		/// 接触单位
		/// </summary>
		public string Company { get => _Company; set => _Company = value; }
		/// <summary>
		/// 发证地址
		/// </summary>
		public string Address { get => _Address; set => _Address = value; }
		/// <summary>
		/// 入院诊断
		/// </summary>
		public string InHospitalDiag { get => _InHospitalDiag; set => _InHospitalDiag = value; }
		/// <summary>
		/// 出院诊断
		/// </summary>
		public string LeaveHospitalDiag { get => _LeaveHospitalDiag; set => _LeaveHospitalDiag = value; }
		/// <summary>
		/// 统计日期
		/// </summary>
		public string StatisticDate { get => _StatisticDate; set => _StatisticDate = value; }
		/// <summary>
		/// 总费用
		/// </summary>
		public string TotalFee { get => _TotalFee; set => _TotalFee = value; }
		/// <summary>
		/// 预交金总额
		/// </summary>
		public string TotalPrepayment { get => _TotalPrepayment; set => _TotalPrepayment = value; }
		/// <summary>
		/// 已结算总额
		/// </summary>
		public string TotalPayment { get => _TotalPayment; set => _TotalPayment = value; }
		/// <summary>
		/// 欠费金额
		/// </summary>
		public string UnPayment { get => _UnPayment; set => _UnPayment = value; }
		/// <summary>
		/// 未结账户余额
		/// </summary>
		public string Balance { get => _Balance; set => _Balance = value; }
		/// <summary>
		/// 现金支付
		/// </summary>
		public string CashPay { get => _CashPay; set => _CashPay = value; }
		/// <summary>
		/// 统筹支付金额
		/// </summary>
		public string TongchouPay { get => _TongchouPay; set => _TongchouPay = value; }
		/// <summary>
		/// 账户支付金额
		/// </summary>
		public string AccountPay { get => _AccountPay; set => _AccountPay = value; }
		/// <summary>
		/// 费用二维码
		/// </summary>
		public string CanPrint { get => _CanPrint; set => _CanPrint = value; }
		/// <summary>
		/// 出院缴费记录
		/// </summary>
		public List<Item> List { get => _List; set => _List = value; }
		private string _ErrorMsg;
		/// <summary>
		/// _List is the only field the constructor sets. Every string field starts null, and
		/// XmlSerializer leaves null strings out of its output.
		/// </summary>
		private List<Item> _List;
		private string _ResultCode;
		private string _PatientName;
		private string _Sex;
		private string _Age;
		private string _InHospitalNo;
		private string _DepartmentName;
		private string _InHospitalDate;
		private string _LeaveHospitalDate;
		private string _BedNo;
		private string _PactNo;
		private string _DoctorStation;
		private string _IDCardNo;
		private string _MedicalCertNo;
		private string _Issuer;
		private string _Company;
		private string _Address;
		private string _InHospitalDiag;
		private string _LeaveHospitalDiag;
		private string _StatisticDate;
		private string _TotalFee;
		private string _TotalPrepayment;
		private string _TotalPayment;
		private string _UnPayment;
		private string _Balance;
		private string _CashPay;
		private string _TongchouPay;
		private string _AccountPay;
		private string _CanPrint;
		/// <summary>
		/// 序列化成xml
		/// </summary>
		public string beanToXml()
		{
		// No XmlSerializerNamespaces object is passed below, so the root element also gets the
		// serializer's default xsi and xsd namespace declarations. Request.beanToXml differs here:
		// it passes an empty namespace set.
		XmlSerializer serializer = new XmlSerializer(typeof(Response));
		StringBuilder sb = new StringBuilder();
		// The writer targets a StringBuilder, so the text is built in memory as UTF-16 and the XML
		// declaration names utf-16.
		XmlWriter writer = XmlWriter.Create(sb);//指定对象序列化后的保存位置
		
		serializer.Serialize(writer, this);//指定要被序列化的对象
		
		return sb.ToString();
		}
		/// <summary>
		/// xml反序列化成对象
		/// </summary>
		public void xmlToBean(string xmlStr)
		{
		// The XML is deserialized into a separate instance first, because a method cannot replace
		// this. If the text is not well formed, or its root is not a Response element, Deserialize
		// throws InvalidOperationException before any property is copied, leaving this object
		// unchanged.
		Response instanceReceipt = null;
		XmlSerializer serializer = new XmlSerializer(typeof(Response));
		instanceReceipt = (Response)serializer.Deserialize(new StringReader(xmlStr));
		// Each value is copied whether or not it was present. An element missing from the XML
		// arrives as null and overwrites what this object held; for example, a document with only
		// ResultCode and ErrorMsg clears PatientName and every fee total.
		this.ResultCode = instanceReceipt.ResultCode;
		this.ErrorMsg = instanceReceipt.ErrorMsg;
		this.PatientName = instanceReceipt.PatientName;
		this.Sex = instanceReceipt.Sex;
		this.Age = instanceReceipt.Age;
		this.InHospitalNo = instanceReceipt.InHospitalNo;
		this.DepartmentName = instanceReceipt.DepartmentName;
		this.InHospitalDate = instanceReceipt.InHospitalDate;
		this.LeaveHospitalDate = instanceReceipt.LeaveHospitalDate;
		this.BedNo = instanceReceipt.BedNo;
		this.PactNo = instanceReceipt.PactNo;
		this.DoctorStation = instanceReceipt.DoctorStation;
		this.IDCardNo = instanceReceipt.IDCardNo;
		this.MedicalCertNo = instanceReceipt.MedicalCertNo;
		this.Issuer = instanceReceipt.Issuer;
		this.Company = instanceReceipt.Company;
		this.Address = instanceReceipt.Address;
		this.InHospitalDiag = instanceReceipt.InHospitalDiag;
		this.LeaveHospitalDiag = instanceReceipt.LeaveHospitalDiag;
		this.StatisticDate = instanceReceipt.StatisticDate;
		this.TotalFee = instanceReceipt.TotalFee;
		this.TotalPrepayment = instanceReceipt.TotalPrepayment;
		this.TotalPayment = instanceReceipt.TotalPayment;
		this.UnPayment = instanceReceipt.UnPayment;
		this.Balance = instanceReceipt.Balance;
		this.CashPay = instanceReceipt.CashPay;
		this.TongchouPay = instanceReceipt.TongchouPay;
		this.AccountPay = instanceReceipt.AccountPay;
		this.CanPrint = instanceReceipt.CanPrint;
		// The List reference is taken over, not copied. The temporary instance is dropped right
		// after, so this object ends up as the only holder of that list.
		this.List = instanceReceipt.List;
		instanceReceipt = null;
		}	}

}
