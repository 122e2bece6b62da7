/*
 * Carries the reply to a medical-record purchase as string fields layered on ResultBase. Each
 * public property wraps one private backing field with no checks or conversion, so null, empty or
 * unformatted values pass through as given.
 */
namespace MedicalManage.Interface.Query.Terminal.Other
{
    /// <summary>
    /// 出诊记录购买接口返回
    /// </summary>
    public class DoPurchaseMedicalRecordNoteOut : ResultBase
    {
        /// <summary>
        /// 流水号
        /// </summary>
        private string _serNo;
        public string SerNo { get { return _serNo; } set { _serNo = value; } }

        /// <summary>
        /// 购买日期
        /// </summary>
        private string _date;
        /// <summary>
        /// The property name differs from its backing field, so outside the class this value is
        /// reached only as PurchaseDate.
        /// </summary>
        public string PurchaseDate { get { return _date; } set { _date = value; } }

        /// <summary>
        /// 病人姓名
        /// </summary>
        private string _patientName;
        public string PatientName { get { return _patientName; } set { _patientName = value; } }

        /// <summary>
        /// 病历号
        /// </summary>
        private string _patientNo;
        public string PatientNO { get { return _patientNo; } set { _patientNo = value; } }

        /// <summary>
        /// 医师工号
        /// </summary>
        private string _doctorId;
        public string DoctorId { get { return _doctorId; } set { _doctorId = value; } }

        /// <summary>
        /// 医师名称
        /// </summary>
        private string _doctorName;
        /// <summary>
        /// Exposed under the name DoctortName, and that is the name any caller or name-based
        /// mapping must use to reach the doctor name.
        /// </summary>
        public string DoctortName { get { return _doctorName; } set { _doctorName = value; } }

        /// <summary>
        /// 总金额
        /// </summary>
        private string _cost;
        /// <summary>
        /// SumFee is the public name for the value held in _cost; the amount is kept as text, so
        /// any arithmetic needs parsing first.
        /// </summary>
        public string SumFee { get { return _cost; } set { _cost = value; } }

        /// <summary>
        /// 科室ID
        /// </summary>
        private string _deptId;
        public string DeptID { get { return _deptId; } set { _deptId = value; } }

        /// <summary>
        /// 科室名称
        /// </summary>
        private string _deptName;
        public string DeptName { get { return _deptName; } set { _deptName = value; } }

        /// <summary>
        /// 科室地址
        /// </summary>
        private string _deptAddress;
        public string DeptAddress { get { return _deptAddress; } set { _deptAddress = value; } }
    }
}
