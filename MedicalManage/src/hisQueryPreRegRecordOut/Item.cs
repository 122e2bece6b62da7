/*
 * Describes one pre-registration record row: department, schedule ID, book date, noon, doctor,
 * registration level, three cost parts, clinic time, registration flow, medical type, diagnosis
 * code and name, and department address, hospital area and state.
 */
using System.ComponentModel.DataAnnotations;

namespace hisQueryPreRegRecordOut
{
	public class Item
	{
		#region 变量
		private string _DepartmentName;
		private string _ScheduleID;
		private string _BookDate;
		private string _Noon;
		private string _DoctorName;
		private string _RegLevelName;
		private string _RegCost;
		private string _DiagCost;
		private string _OtherCost;
		private string _ClinicTime;
		private string _RegFlow;
		private string _MedType;
		private string _DiagCode;
		private string _DiagName;
		#endregion
		public Item()
		{
		}
		#region 属性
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
		/// <summary>
		/// ScheduleID and RegFlow are stored as given, with no format check.
		/// </summary>
		public string ScheduleID
		{
			get
			{
				return _ScheduleID;
			}
			set
			{
				_ScheduleID = value;
			}
		}
		public string BookDate
		{
			get
			{
				return _BookDate;
			}
			set
			{
				_BookDate = value;
			}
		}
		/// <summary>
		/// Noon is text kept as received, and no values are defined for it here.
		/// </summary>
		public string Noon
		{
			get
			{
				return _Noon;
			}
			set
			{
				_Noon = value;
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
		public string RegLevelName
		{
			get
			{
				return _RegLevelName;
			}
			set
			{
				_RegLevelName = value;
			}
		}
		/// <summary>
		/// RegCost, DiagCost and OtherCost are separate strings and no total is computed. A caller
		/// summing them, such as 5 + 10 + 0, must parse each one.
		/// </summary>
		public string RegCost
		{
			get
			{
				return _RegCost;
			}
			set
			{
				_RegCost = value;
			}
		}
		public string DiagCost
		{
			get
			{
				return _DiagCost;
			}
			set
			{
				_DiagCost = value;
			}
		}
		public string OtherCost
		{
			get
			{
				return _OtherCost;
			}
			set
			{
				_OtherCost = value;
			}
		}
		public string ClinicTime
		{
			get
			{
				return _ClinicTime;
			}
			set
			{
				_ClinicTime = value;
			}
		}
		public string RegFlow
		{
			get
			{
				return _RegFlow;
			}
			set
			{
				_RegFlow = value;
			}
		}
		public string MedType
		{
			get
			{
				return _MedType;
			}
			set
			{
				_MedType = value;
			}
		}
		public string DiagCode
		{
			get
			{
				return _DiagCode;
			}
			set
			{
				_DiagCode = value;
			}
		}
		public string DiagName
		{
			get
			{
				return _DiagName;
			}
			set
			{
				_DiagName = value;
			}
		}
		/// <summary>
		/// These three are auto-properties with no explicit fields, unlike the rest of the class.
		/// </summary>
		public string DepartmentAddress { get; set; }
		public string HospitalAreaName { get; set; }
		public string State { get; set; }
		#endregion
	}
}
