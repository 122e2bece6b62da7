/*
 * Carries one outpatient case history result as flat string properties over private fields:
 * patient identity, visit details, clinical history text, one set of medicine fields and visit
 * identifiers. The class derives from ResultBase and adds no logic. Every value is stored and
 * returned as given, and stays null until set. Numbers such as age, quantities and price are
 * strings too, so any arithmetic or sorting needs the caller to parse them first.
 */
namespace MedicalManage.Interface.Query.Terminal.Clinic
{
    /// <summary>
    /// 查询门诊病历出参
    /// </summary>
    public class QueryCaseHistoryDetailOut : ResultBase
    {
        string _name;
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get => _name; set => _name = value; }
        string _sex;
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex { get => _sex; set => _sex = value; }
        /// <summary>
        /// Age is a string, so nothing ensures it is numeric, and text ordering differs from
        /// numeric ordering: "35" sorts before "4".
        /// </summary>
        string _age;
        /// <summary>
        /// 年龄
        /// </summary>
        public string Age { get => _age; set => _age = value; }

        string _diagnosis;
        /// <summary>
        /// 诊断
        /// </summary>
        public string Diagnosis { get => _diagnosis; set => _diagnosis = value; }
        string _cardType;
        /// <summary>
        /// 卡类型
        /// </summary>
        public string CardType { get => _cardType; set => _cardType = value; }
        string _chargeType;
        /// <summary>
        /// 费别
        /// </summary>
        public string ChargeType { get => _chargeType; set => _chargeType = value; }
        string _healthCareType;
        /// <summary>
        /// 挂号类别
        /// </summary>
        public string HealthCareType { get => _healthCareType; set => _healthCareType = value; }
        string _medicalType;
        /// <summary>
        /// 就诊类别
        /// </summary>
        public string MedicalType { get => _medicalType; set => _medicalType = value; }
        string _patientIdentity;
        /// <summary>
        /// 患者身份
        /// </summary>
        public string PatientIdentity { get => _patientIdentity; set => _patientIdentity = value; }
        /// <summary>
        /// Because this property is named DateTime, an expression such as DateTime.Now written
        /// inside this class resolves to this string property, not System.DateTime. New code here
        /// that needs the type must write System.DateTime in full. The visit time itself is a
        /// string with no format enforced.
        /// </summary>
        string _dateTime;
        /// <summary>
        /// 就诊时间
        /// </summary>
        public string DateTime { get => _dateTime; set => _dateTime = value; }
        string _marriage;
        /// <summary>
        /// 婚否
        /// </summary>
        public string Marriage { get => _marriage; set => _marriage = value; }
        string _deptName;
        /// <summary>
        /// 科室
        /// </summary>
        public string DeptName { get => _deptName; set => _deptName = value; }
        string _doctorName;
        /// <summary>
        /// 医生姓名
        /// </summary>
        public string DoctorName { get => _doctorName; set => _doctorName = value; }
        /// <summary>
        /// The history fields from FamilySickness to DrugHypersensitivityHistory hold free text and
        /// are null if never set.
        /// </summary>
        string _familySickness;
        /// <summary>
        /// 家族病史
        /// </summary>
        public string FamilySickness { get => _familySickness; set => _familySickness = value; }
        string _physicalExamination;
        /// <summary>
        /// 体格检查
        /// </summary>
        public string PhysicalExamination { get => _physicalExamination; set => _physicalExamination = value; }
        string _menstrualHistory;
        /// <summary>
        /// 月经史
        /// </summary>
        public string MenstrualHistory { get => _menstrualHistory; set => _menstrualHistory = value; }
        string _pastSicknessHistory;
        /// <summary>
        /// 既往病史
        /// </summary>
        public string PastSicknessHistory { get => _pastSicknessHistory; set => _pastSicknessHistory = value; }
        string _presentSickness;
        /// <summary>
        /// 现病史
        /// </summary>
        public string PresentSickness { get => _presentSickness; set => _presentSickness = value; }
        string _drugHypersensitivityHistory;
        /// <summary>
        /// 对药物超敏反应史
        /// </summary>
        public string DrugHypersensitivityHistory { get => _drugHypersensitivityHistory; set => _drugHypersensitivityHistory = value; }
        /// <summary>
        /// Dispose is a string holding treatment text, not a method, and has nothing to do with
        /// releasing resources.
        /// </summary>
        string _dispose;
        /// <summary>
        /// 处置
        /// </summary>
        public string Dispose { get => _dispose; set => _dispose = value; }
        string _suggestion;
        /// <summary>
        /// 医嘱
        /// </summary>
        public string Suggestion { get => _suggestion; set => _suggestion = value; }
        string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get => _remark; set => _remark = value; }
        /// <summary>
        /// ItemClass and the P-prefixed fields that follow describe a single medicine, so one
        /// instance carries at most one prescribed item alongside the case history.
        /// </summary>
        string _itemClass;
        /// <summary>
        /// 类别
        /// </summary>
        public string ItemClass { get => _itemClass; set => _itemClass = value; }
        string _pItemName;
        /// <summary>
        /// 药品名称
        /// </summary>
        public string PItemName { get => _pItemName; set => _pItemName = value; }
        string _pSpec;
        /// <summary>
        /// 药品规格
        /// </summary>
        public string PSpec { get => _pSpec; set => _pSpec = value; }
        /// <summary>
        /// Per their summaries, PQty is the quantity in PUnit and DoseQty the total amount.
        /// PSingleDose, PDoseUnit and PDoseFrequency describe each administration. None of these
        /// values are cross-checked against one another.
        /// </summary>
        string _pQty;
        /// <summary>
        /// 药品数量
        /// </summary>
        public string PQty { get => _pQty; set => _pQty = value; }
        string _pUnit;
        /// <summary>
        /// 药品单位
        /// </summary>
        public string PUnit { get => _pUnit; set => _pUnit = value; }
        string _doseQty;
        /// <summary>
        /// 药品总量
        /// </summary>
        public string DoseQty { get => _doseQty; set => _doseQty = value; }
        string _pSingleDose;
        /// <summary>
        /// 药品单次剂量
        /// </summary>
        public string PSingleDose { get => _pSingleDose; set => _pSingleDose = value; }
        string _pDoseUnit;
        /// <summary>
        /// 药品给药单位
        /// </summary>
        public string PDoseUnit { get => _pDoseUnit; set => _pDoseUnit = value; }
        string _pDoseFrequency;
        /// <summary>
        /// 药品给药频次
        /// </summary>
        public string PDoseFrequency { get => _pDoseFrequency; set => _pDoseFrequency = value; }
        /// <summary>
        /// The price is a string, so "12.50" and "12.5" are different text; parse it with an
        /// explicit culture before doing sums.
        /// </summary>
        string _pcost;
        /// <summary>
        /// 药品价格
        /// </summary>
        public string Pcost { get => _pcost; set => _pcost = value; }
        /// <summary>
        /// VisitNO, PatientID and IDCardNO identify the registration visit, the patient and the
        /// identity document this record belongs to.
        /// </summary>
        string _visitNO;
        /// <summary>
        /// 挂号流水号
        /// </summary>
        public string VisitNO { get => _visitNO; set => _visitNO = value; }
        string _patientID;
        /// <summary>
        /// 病人序号
        /// </summary>
        public string PatientID { get => _patientID; set => _patientID = value; }
        string _idCardNO;
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDCardNO { get => _idCardNO; set => _idCardNO = value; }
    }

}
