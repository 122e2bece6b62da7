/*
 * Describes one doctor entry in a doctor list reply: identity, fee type, schedule, registration,
 * limit and wait counts, level, total cost and a nested List1.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace hisQueryDoctorListOut
{
	public class Item
	{
		#region 变量
		private string _DoctorID;
		private string _DoctorName;
		private string _FeeType;
		private string _ScheduleTime;
		private string _RegCount;
		private string _LimitCount;
		private string _DoctorLevel;
		private string _Cost;
		private List<Item1> _List1;
		#endregion
		public Item()
		{
		}
		#region 属性
		public string DoctorID
		{
			get
			{
				return _DoctorID;
			}
			set
			{
				_DoctorID = value;
			}
		}
		public string DoctorName
		{
			get
			{
				return _DoctorName;
			}
			set
			{
				_DoctorName = value;
			}
		}
		public string DoctorSex { get; set; }
		public string FeeType
		{
			get
			{
				return _FeeType;
			}
			set
			{
				_FeeType = value;
			}
		}
		public string ScheduleTime
		{
			get
			{
				return _ScheduleTime;
			}
			set
			{
				_ScheduleTime = value;
			}
		}
		/// <summary>
		/// RegCount, LimitCount and WaitCount are text. Comparing them, such as checking whether
		/// RegCount has reached LimitCount, requires the caller to parse them first.
		/// </summary>
		public string RegCount
		{
			get
			{
				return _RegCount;
			}
			set
			{
				_RegCount = value;
			}
		}
		public string LimitCount
		{
			get
			{
				return _LimitCount;
			}
			set
			{
				_LimitCount = value;
			}
		}
		public string WaitCount { get;set; }
		public string DoctorLevel
		{
			get
			{
				return _DoctorLevel;
			}
			set
			{
				_DoctorLevel = value;
			}
		}
		/// <summary>
		/// TotalCost is backed by _Cost, so the field name and the property name differ.
		/// </summary>
		public string TotalCost
		{
			get
			{
				return _Cost;
			}
			set
			{
				_Cost = value;
			}
		}
		/// <summary>
		/// List1 starts as null, so callers must assign a list before adding to it.
		/// </summary>
		public List<Item1> List1
		{
			get
			{
				return _List1;
			}
			set
			{
				_List1 = value;
			}
		}
		#endregion
	}
}
