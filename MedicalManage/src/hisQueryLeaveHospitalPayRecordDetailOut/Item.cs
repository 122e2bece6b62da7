/*
 * Describes one charge line for an inpatient: item and fee-category codes and names, quantity,
 * unit price and totals, the contract unit, the split into public, pooled and own-paid amounts,
 * the insurance category, a drug flag, and the ordering and executing departments. It is a plain
 * data holder with string fields and no logic. When handed to XmlSerializer, each non-null
 * property becomes an element named exactly as the property, so renaming a property changes the
 * element name.
 */
using System.Xml.Serialization;

namespace hisQueryLeaveHospitalPayRecordDetailOut
{
	public class Item
	{
		/// <summary>
		/// 费用编号
		/// </summary>
		private string _ItemType;
		public string ItemType
		{
			get { return this._ItemType; }
			set { this._ItemType = value; }
		}
		/// <summary>
		/// 项目代码
		/// </summary>
		private string _ItemCode;
		public string ItemCode
		{
			get { return this._ItemCode; }
			set { this._ItemCode = value; }
		}
		/// <summary>
		/// 项目名称
		/// </summary>
		private string _ItemName;
		public string ItemName
		{
			get { return this._ItemName; }
			set { this._ItemName = value; }
		}
		/// <summary>
		/// 规格
		/// </summary>
		private string _Specification;
		public string Specification
		{
			get { return this._Specification; }
			set { this._Specification = value; }
		}
		/// <summary>
		/// 单位
		/// </summary>
		private string _Unit;
		public string Unit
		{
			get { return this._Unit; }
			set { this._Unit = value; }
		}
		/// <summary>
		/// 数量
		/// </summary>
		private string _Quantity;
		/// <summary>
		/// Quantity, Price and TotalCost are text. Nothing here parses them or checks that
		/// TotalCost equals Quantity times Price, so a line with 2, 3.50 and 7.00 is stored as
		/// given with no arithmetic done.
		/// </summary>
		public string Quantity
		{
			get { return this._Quantity; }
			set { this._Quantity = value; }
		}
		/// <summary>
		/// 单价
		/// </summary>
		private string _Price;
		public string Price
		{
			get { return this._Price; }
			set { this._Price = value; }
		}
		/// <summary>
		/// 总价
		/// </summary>
		private string _TotalCost;
		public string TotalCost
		{
			get { return this._TotalCost; }
			set { this._TotalCost = value; }
		}
		/// <summary>
		/// 住院号
		/// </summary>
		private string _InPatientNo;
		public string InPatientNo
		{
			get { return this._InPatientNo; }
			set { this._InPatientNo = value; }
		}            
		/// <summary>
		/// 合同单位代码
		/// </summary>
		private string _PactCode;
		public string PactCode
		{
			get { return this._PactCode; }
			set { this._PactCode = value; }
		}
		/// <summary>
		/// 合同单位名称
		/// </summary>
		private string _PactName;
		public string PactName
		{
			get { return this._PactName; }
			set { this._PactName = value; }
		}
		/// <summary>
		/// 费用发生日期
		/// </summary>
		private string _FeeDate;
		/// <summary>
		/// FeeDate is a string with no format enforced, so any date text is accepted as is.
		/// </summary>
		public string FeeDate
		{
			get { return this._FeeDate; }
			set { this._FeeDate = value; }
		}
		/// <summary>
		/// 公费金额
		/// </summary>
		private string _PubCost;
		/// <summary>
		/// PubCost, Paycost and OwnCost are stored independently; no code here ties their sum to
		/// TotalCost.
		/// </summary>
		public string PubCost
		{
			get { return this._PubCost; }
			set { this._PubCost = value; }
		}
		/// <summary>
		/// 统筹金额
		/// </summary>
		private string _Paycost;
		/// <summary>
		/// The property name Paycost has a lowercase c, and XmlSerializer matches element names
		/// case-sensitively, so the XML must use &lt;Paycost&gt; exactly.
		/// </summary>
		public string Paycost
		{
			get { return this._Paycost; }
			set { this._Paycost = value; }
		}
		/// <summary>
		/// 自理金额
		/// </summary>
		private string _OwnCost;
		public string OwnCost
		{
			get { return this._OwnCost; }
			set { this._OwnCost = value; }
		}
		/// <summary>
		/// 费用类别编码
		/// </summary>
		private string _FeeType;
		/// <summary>
		/// FeeType holds the category code and GroupName its name. They are set separately, and
		/// nothing keeps them consistent.
		/// </summary>
		public string FeeType
		{
			get { return this._FeeType; }
			set { this._FeeType = value; }
		}
		/// <summary>
		/// 费用类别名称
		/// </summary>
		private string _GroupName;
		public string GroupName
		{
			get { return this._GroupName; }
			set { this._GroupName = value; }
		}
		/// <summary>
		/// 开单科室名称
		/// </summary>
		private string _DepartmentName;
		public string DepartmentName
		{
			get { return this._DepartmentName; }
			set { this._DepartmentName = value; }
		}
		/// <summary>
		/// 医保类别          
		/// </summary>
		private string _SIType;
		public string SIType
		{
			get { return this._SIType; }
			set { this._SIType = value; }
		}
		/// <summary>
		/// 药品标志
		/// </summary>
		private string _DrugFlag;
		public string DrugFlag
		{
			get { return this._DrugFlag; }
			set { this._DrugFlag = value; }
		}
		/// <summary>
		/// 执行科室代码
		/// </summary>
		private string _ExecDept;
		public string ExecDept
		{
			get { return this._ExecDept; }
			set { this._ExecDept = value; }
		}
	}
}
