namespace MedicalManage.Interface.Query.Terminal.System
{
    /// <summary>
    /// 病床信息：病房里的一张床及床上的住院患者姓名。PatientName 由 HIS 按床位查询后填入，空床为 null。
    /// </summary>
    public class BedInfo
    {
        /// <summary>
        /// 病床记录标识（按床位查询责任护士时使用）
        /// </summary>
        private string _id;
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 床位号
        /// </summary>
        private string _bedCode;
        public string BedCode
        {
            get { return _bedCode; }
            set { _bedCode = value; }
        }

        /// <summary>
        /// 患者姓名
        /// </summary>
        private string _patientName;
        public string PatientName
        {
            get { return _patientName; }
            set { _patientName = value; }
        }
    }
}
