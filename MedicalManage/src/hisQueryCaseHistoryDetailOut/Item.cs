/*
 * Holds one row of a case-history detail reply as plain strings. The fields cover patient facts,
 * card and charge types, visit time, department and doctor, history and examination text, handling
 * notes, one item with its quantity, dose and cost, and then visit, patient and ID numbers. The
 * class has only the empty constructor and get/set pairs. No field is parsed, validated or
 * defaulted, so every value stays null until set.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace hisQueryCaseHistoryDetailOut
{
	public class Item
	{
		#region 变量
		private string _PatientName;
		private string _PatientSexID;
		private string _PatientAge;
		private string _Diagnosis;
		private string _CardType;
		private string _ChargeType;
		private string _HealthCareType;
		private string _MedicalType;
		/// <summary>
		/// The field is spelled _PatientIDentity while the property is PatientIdentity, and both
		/// refer to the same value.
		/// </summary>
		private string _PatientIDentity;
		private string _DateTime;
		private string _Marriage;
		private string _DeptName;
		private string _DoctorName;
		private string _FamilySickness;
		private string _PhysicalExamination;
		private string _MenstrualHistory;
		private string _PastSicknessHistory;
		private string _PresentSickness;
		private string _DrugHypersensitivityHistory;
		private string _Dispose;
		private string _Suggestion;
		private string _Remark;
		private string _ItemClass;
		private string _PItemName;
		private string _PSpec;
		private string _PQty;
		private string _PUnit;
		private string _DoseQty;
		private string _PSingleDose;
		private string _PDoseUnit;
		private string _PDoseFrequency;
		private string _Pcost;
		private string _VisitNO;
		private string _PatientID;
		private string _IDNO;
		#endregion
		/// <summary>
		/// A parameterless constructor, which XmlSerializer needs in order to create instances.
		/// </summary>
		public Item()
		{
		}
		#region 属性
		public string PatientName
		{
			get
			{
				return _PatientName;
			}
			set
			{
				_PatientName = value;
			}
		}
		/// <summary>
		/// PatientSexID and PatientAge are strings, and no code here maps them to codes or numbers.
		/// </summary>
		public string PatientSexID
		{
			get
			{
				return _PatientSexID;
			}
			set
			{
				_PatientSexID = value;
			}
		}
		public string PatientAge
		{
			get
			{
				return _PatientAge;
			}
			set
			{
				_PatientAge = value;
			}
		}
		public string Diagnosis
		{
			get
			{
				return _Diagnosis;
			}
			set
			{
				_Diagnosis = value;
			}
		}
		public string CardType
		{
			get
			{
				return _CardType;
			}
			set
			{
				_CardType = value;
			}
		}
		public string ChargeType
		{
			get
			{
				return _ChargeType;
			}
			set
			{
				_ChargeType = value;
			}
		}
		public string HealthCareType
		{
			get
			{
				return _HealthCareType;
			}
			set
			{
				_HealthCareType = value;
			}
		}
		public string MedicalType
		{
			get
			{
				return _MedicalType;
			}
			set
			{
				_MedicalType = value;
			}
		}
		public string PatientIdentity
		{
			get
			{
				return _PatientIDentity;
			}
			set
			{
				_PatientIDentity = value;
			}
		}
		/// <summary>
		/// Inside this class the name DateTime refers to this string property, so code added here
		/// that needs the System.DateTime type must write it fully qualified.
		/// </summary>
		public string DateTime
		{
			get
			{
				return _DateTime;
			}
			set
			{
				_DateTime = value;
			}
		}
		public string Marriage
		{
			get
			{
				return _Marriage;
			}
			set
			{
				_Marriage = value;
			}
		}
		public string DeptName
		{
			get
			{
				return _DeptName;
			}
			set
			{
				_DeptName = value;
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
		public string FamilySickness
		{
			get
			{
				return _FamilySickness;
			}
			set
			{
				_FamilySickness = value;
			}
		}
		public string PhysicalExamination
		{
			get
			{
				return _PhysicalExamination;
			}
			set
			{
				_PhysicalExamination = value;
			}
		}
		public string MenstrualHistory
		{
			get
			{
				return _MenstrualHistory;
			}
			set
			{
				_MenstrualHistory = value;
			}
		}
		public string PastSicknessHistory
		{
			get
			{
				return _PastSicknessHistory;
			}
			set
			{
				_PastSicknessHistory = value;
			}
		}
		public string PresentSickness
		{
			get
			{
				return _PresentSickness;
			}
			set
			{
				_PresentSickness = value;
			}
		}
		public string DrugHypersensitivityHistory
		{
			get
			{
				return _DrugHypersensitivityHistory;
			}
			set
			{
				_DrugHypersensitivityHistory = value;
			}
		}
		/// <summary>
		/// Dispose is an ordinary string property. The class does not implement IDisposable, and
		/// the name is not a cleanup method.
		/// </summary>
		public string Dispose
		{
			get
			{
				return _Dispose;
			}
			set
			{
				_Dispose = value;
			}
		}
		public string Suggestion
		{
			get
			{
				return _Suggestion;
			}
			set
			{
				_Suggestion = value;
			}
		}
		public string Remark
		{
			get
			{
				return _Remark;
			}
			set
			{
				_Remark = value;
			}
		}
		/// <summary>
		/// The properties from ItemClass through Pcost describe one item: its class, name, spec,
		/// quantity and unit, dose values, frequency and cost.
		/// </summary>
		public string ItemClass
		{
			get
			{
				return _ItemClass;
			}
			set
			{
				_ItemClass = value;
			}
		}
		public string PItemName
		{
			get
			{
				return _PItemName;
			}
			set
			{
				_PItemName = value;
			}
		}
		public string PSpec
		{
			get
			{
				return _PSpec;
			}
			set
			{
				_PSpec = value;
			}
		}
		/// <summary>
		/// PQty, DoseQty and Pcost are text, so any arithmetic on them needs parsing by the caller,
		/// which must handle null and non-numeric values.
		/// </summary>
		public string PQty
		{
			get
			{
				return _PQty;
			}
			set
			{
				_PQty = value;
			}
		}
		public string PUnit
		{
			get
			{
				return _PUnit;
			}
			set
			{
				_PUnit = value;
			}
		}
		public string DoseQty
		{
			get
			{
				return _DoseQty;
			}
			set
			{
				_DoseQty = value;
			}
		}
		public string PSingleDose
		{
			get
			{
				return _PSingleDose;
			}
			set
			{
				_PSingleDose = value;
			}
		}
		public string PDoseUnit
		{
			get
			{
				return _PDoseUnit;
			}
			set
			{
				_PDoseUnit = value;
			}
		}
		public string PDoseFrequency
		{
			get
			{
				return _PDoseFrequency;
			}
			set
			{
				_PDoseFrequency = value;
			}
		}
		public string Pcost
		{
			get
			{
				return _Pcost;
			}
			set
			{
				_Pcost = value;
			}
		}
		/// <summary>
		/// VisitNO, PatientID and IDNO are stored as given, with no format check.
		/// </summary>
		public string VisitNO
		{
			get
			{
				return _VisitNO;
			}
			set
			{
				_VisitNO = value;
			}
		}
		public string PatientID
		{
			get
			{
				return _PatientID;
			}
			set
			{
				_PatientID = value;
			}
		}
		public string IDNO
		{
			get
			{
				return _IDNO;
			}
			set
			{
				_IDNO = value;
			}
		}
		#endregion
	}
}
