using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Pay
{
    /// <summary>
    /// ToPayReginfio
    /// </summary>
    public class QueryToPayRegInfoOut : Serialize
    {
        /// <summary>
        /// 流水号
        /// </summary>
        private string regFlow;

        /// <summary>
        /// 流水号
        /// </summary>
        public string RegFlow
        {
            // This flow number marks one unpaid registration. It is plain text, and this class
            // does not check it for uniqueness.
            get { return regFlow; }
            set { regFlow = value; }
        }


        /// <summary>
        /// 患者编号
        /// </summary>
        private string patientID;

        /// <summary>
        /// 患者编号
        /// </summary>
        public string PatientID
        {
            get { return patientID; }
            set { patientID = value; }
        }

        /// <summary>
        /// 合同单位编码
        /// </summary>
        private string pactCode;

        /// <summary>
        /// 合同单位编码
        /// </summary>
        public string PactCode
        {
            get { return pactCode; }
            set { pactCode = value; }
        }

        /// <summary>
        /// 合同单位名称
        /// </summary>
        private string pactName;

        /// <summary>
        /// 合同单位名称
        /// </summary>
        public string PactName
        {
            // Code and name are set independently, so a new code leaves the old name in place. The
            // same holds for the department, medical type, disease and doctor pairs below.
            get { return pactName; }
            set { pactName = value; }
        }

        /// <summary>
        /// 病区编码
        /// </summary>
        private string departmentCode;

        /// <summary>
        /// 病区编码
        /// </summary>
        public string DepartmentCode
        {
            get { return departmentCode; }
            set { departmentCode = value; }
        }

        /// <summary>
        /// 病区名称
        /// </summary>
        private string departmentName;

        /// <summary>
        /// 病区名称
        /// </summary>
        public string DepartmentName
        {
            get { return departmentName; }
            set { departmentName = value; }
        }

        /// <summary>
        /// 挂号收据号
        /// </summary>
        private string receiptNO;

        /// <summary>
        /// 挂号收据号
        /// </summary>
        public string ReceiptNO
        {
            // The receipt number and prescription number are independent, and neither is checked
            // for presence.
            get { return receiptNO; }
            set { receiptNO = value; }
        }

        /// <summary>
        /// 处方号
        /// </summary>
        private string recipeNO;

        /// <summary>
        /// 处方号
        /// </summary>
        public string RecipeNO
        {
            get { return recipeNO; }
            set { recipeNO = value; }
        }

        /// <summary>
        /// 挂号时间
        /// </summary>
        private string regTime;

        /// <summary>
        /// 挂号时间
        /// </summary>
        public string RegTime
        {
            // The registration time is unparsed text. Convert it before sorting or comparing
            // times.
            get { return regTime; }
            set { regTime = value; }
        }

        /// <summary>
        /// 总金额
        /// </summary>
        private string amount;

        /// <summary>
        /// 总金额
        /// </summary>
        public string Amount
        {
            // The total amount is a string. Summing several unpaid registrations needs each one
            // parsed first.
            get { return amount; }
            set { amount = value; }
        }


        /// <summary>
        /// 医疗类别名称
        /// </summary>
        private string medicalTypeName;

        /// <summary>
        /// 医疗类别名称
        /// </summary>
        public string MedicalTypeName
        {
            get { return medicalTypeName; }
            set { medicalTypeName = value; }
        }


        /// <summary>
        /// 医疗类别代码
        /// </summary>
        private string medicalTypeCode;

        /// <summary>
        /// 医疗类别代码
        /// </summary>
        public string MedicalTypeCode
        {
            get { return medicalTypeCode; }
            set { medicalTypeCode = value; }
        }


        /// <summary>
        /// 疾病代码
        /// </summary>
        private string diseaseCode;

        /// <summary>
        /// 疾病代码
        /// </summary>
        public string DiseaseCode
        {
            get { return diseaseCode; }
            set { diseaseCode = value; }
        }

        /// <summary>
        /// 疾病名称
        /// </summary>
        private string diseaseName;

        /// <summary>
        /// 疾病名称
        /// </summary>
        public string DiseaseName
        {
            get { return diseaseName; }
            set { diseaseName = value; }
        }

        /// <summary>
        /// 医师代码
        /// </summary>
        private string doctorCode;

        /// <summary>
        /// 医师代码
        /// </summary>
        public string DoctorCode
        {
            get { return doctorCode; }
            set { doctorCode = value; }
        }

        /// <summary>
        /// 医师姓名
        /// </summary>
        private string doctorName;

        /// <summary>
        /// 医师姓名
        /// </summary>
        public string DoctorName
        {
            get { return doctorName; }
            set { doctorName = value; }
        }


    }

}
