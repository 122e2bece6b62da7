/*
 * Holds one row of a payment record list: invoice, total cost, pay type, date, contract name,
 * registration number, department and doctor, all as unchecked strings.
 */
namespace hisQueryPayRecordListOut
{

	/// <summary>
	/// Item。<br />
	/// </summary>
	public class Item
	{
		public Item(){}
					
		
		string _InvoiceNO;
		public string InvoiceNO
		{
		  set{_InvoiceNO=value;}
		  get{return _InvoiceNO;}
		}
		string _TotalCost;
		public string TotalCost
		{
		  set{_TotalCost=value;}
		  get{return _TotalCost;}
		}
		/// <summary>
		/// PayTypeName is backed by a field named _PayMode; only the property name is visible to
		/// reflection and serializers.
		/// </summary>
		string _PayMode;
		public string PayTypeName
		{
		  set{_PayMode=value;}
		  get{return _PayMode;}
		}
		string _PayDate;
		public string PayDate
		{
		  set{_PayDate=value;}
		  get{return _PayDate;}
		}
		string _PactName;
		public string PactName
		{
		  set{_PactName=value;}
		  get{return _PactName;}
		}
		string _RegisterNo;
		public string RegisterNO
		{
		  set{_RegisterNo=value;}
		  get{return _RegisterNo;}
		}
		string _DepartmentName;
		public string DepartmentName
		{
		  set{_DepartmentName=value;}
		  get{return _DepartmentName;}
		}
		string _DoctorName;
		public string DoctorName
		{
		  set{_DoctorName=value;}
		  get{return _DoctorName;}
		}
	}
}
