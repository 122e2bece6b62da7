namespace hisQueryRegRecordOut
{
    /// <summary>
    /// One registration record. Every value, including times, age and TotalCost, is a string passed
    /// through without parsing, so its format is whatever the source sends. XmlSerializer names
    /// each element after the property, not the backing field.
    /// </summary>
    public class Item
    {
        /// <summary>
        /// 挂号订单号
        /// </summary>
        private string _RegFlow;
        /// <summary>
        /// 挂号订单号
        /// </summary>
        public string RegFlow
        {
            get { return _RegFlow; }
            set { _RegFlow = value; }
        }

        /// <summary>
        /// 挂号类别
        /// </summary>
        private string _RegType;
        /// <summary>
        /// 挂号类别
        /// </summary>
        public string RegType
        {
            get { return _RegType; }
            set { _RegType = value; }
        }

        /// <summary>
        /// 医生ID
        /// </summary>
        private string _DoctorID;
        /// <summary>
        /// 医生ID
        /// </summary>
        public string DoctorID
        {
            get { return _DoctorID; }
            set { _DoctorID = value; }
        }

        /// <summary>
        /// 就诊时间
        /// </summary>
        private string _SeeTime;
        /// <summary>
        /// 就诊时间
        /// </summary>
        public string SeeTime
        {
            // Per their summaries, SeeTime is the visit time and RegTime is when the registration
            // was made. Both are unparsed strings.
            get { return _SeeTime; }
            set { _SeeTime = value; }
        }

        /// <summary>
        /// 挂号时间
        /// </summary>
        private string _RegTime;
        /// <summary>
        /// 挂号时间
        /// </summary>
        public string RegTime
        {
            get { return _RegTime; }
            set { _RegTime = value; }
        }

        /// <summary>
        /// 看诊序号
        /// </summary>
        private string _SeeNo;
        /// <summary>
        /// 看诊序号
        /// </summary>
        public string SeeNO
        {
            // Serialized as SeeNO, with a capital O, although the field is _SeeNo. A reader
            // expecting SeeNo would find nothing.
            get { return _SeeNo; }
            set { _SeeNo = value; }
        }

        /// <summary>
        /// 病人名称
        /// </summary>
        private string _PatientName;
        /// <summary>
        /// 病人名称
        /// </summary>
        public string PatientName
        {
            get { return _PatientName; }
            set { _PatientName = value; }
        }

        /// <summary>
        /// 病人性别
        /// </summary>
        private string _PatientSex;
        /// <summary>
        /// 病人性别
        /// </summary>
        public string PatientSexID
        {
            // Serialized as PatientSexID even though the field and summary say only sex. The
            // element name comes from this property.
            get { return _PatientSex; }
            set { _PatientSex = value; }
        }

        /// <summary>
        /// 病人年龄
        /// </summary>
        private string _PatientAge;
        /// <summary>
        /// 病人年龄
        /// </summary>
        public string PatientAge
        {
            get { return _PatientAge; }
            set { _PatientAge = value; }
        }

        /// <summary>
        /// 病人ID
        /// </summary>
        private string _PatientID;
        /// <summary>
        /// 病人ID
        /// </summary>
        public string PatientID
        {
            get { return _PatientID; }
            set { _PatientID = value; }
        }

        /// <summary>
        /// 费别
        /// </summary>
        private string _FeeType;
        /// <summary>
        /// 费别
        /// </summary>
        public string FeeType
        {
            get { return _FeeType; }
            set { _FeeType = value; }
        }

        /// <summary>
        /// 收费项目
        /// </summary>
        private string _FeeItem;
        /// <summary>
        /// 收费项目
        /// </summary>
        public string FeeItem
        {
            get { return _FeeItem; }
            set { _FeeItem = value; }
        }

        /// <summary>
        /// 科室名称
        /// </summary>
        private string _DepartmentName;
        /// <summary>
        /// 科室名称
        /// </summary>
        public string DepartmentName
        {
            get { return _DepartmentName; }
            set { _DepartmentName = value; }
        }

        /// <summary>
        /// 科室地址
        /// </summary>
        private string _DepartmentAddress;
        /// <summary>
        /// 科室地址
        /// </summary>
        public string DepartmentAddress
        {
            get { return _DepartmentAddress; }
            set { _DepartmentAddress = value; }
        }

        /// <summary>
        /// 医生名称
        /// </summary>
        private string _DoctorName;
        /// <summary>
        /// 医生名称
        /// </summary>
        public string DoctorName
        {
            get { return _DoctorName; }
            set { _DoctorName = value; }
        }

        /// <summary>
        /// 总费用
        /// </summary>
        private string _TotalCost;
        /// <summary>
        /// 总费用
        /// </summary>
        public string TotalCost
        {
            get { return _TotalCost; }
            set { _TotalCost = value; }
        }
	        /// <summary>
        /// 支付类型
        /// </summary>
        private string _PayTypeName;
        /// <summary>
        /// 支付类型
        /// </summary>
        public string PayTypeName
        {
            get { return _PayTypeName; }
            set { _PayTypeName = value; }
        }

        /// <summary>
        /// The only auto-property here and the only one without a summary. Like the rest, it is
        /// serialized under its own name and is null when the source leaves it out.
        /// </summary>
        public string HospitalAreaName { get; set; }
        }
}
