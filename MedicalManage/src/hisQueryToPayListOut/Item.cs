/*
 * Holds one pending item read from HIS XML as eighteen strings: patient details, the prescription
 * sequence, doctor and department, diagnosis, ybxzzd and fee. With no XML attributes,
 * XmlSerializer uses each property name as its element name. XML names are case-sensitive, so
 * ybxzzd matches only a lowercase ybxzzd element.
 */
namespace hisQueryToPayListOut
{
    /// <summary>
    /// One prescription waiting for payment; elements take the property names, values stay text.
    /// </summary>
    public class Item
    {
        private string _PatientName;
        /// <summary>
        /// PatientSexID and Sex are held as separate values, and nothing here keeps them consistent
        /// with each other.
        /// </summary>
        private string _PatientSexID;
        private string _Sex;
        /// <summary>
        /// Birthday and PresDate keep their raw text. No date format is parsed or checked, so
        /// callers must convert them before comparing them.
        /// </summary>
        private string _Birthday;
        private string _RecipeSEQ;
        private string _DoctorID;
        private string _DoctorName;
        private string _DeptID;
        private string _DeptName;
        private string _SeeID;
        /// <summary>
        /// IDCardNO and TEL are stored exactly as received, with no length or format check.
        /// </summary>
        private string _IDCardNO;
        private string _TEL;
        private string _PresDate;
        private string _MedicalType;
        private string _DiagnosisCode;
        private string _Diagnosis;
        private string _ybxzzd;
        /// <summary>
        /// Fee is text. Comparing amounts as strings would put "10" before "9", so convert it to a
        /// number before any arithmetic or sorting.
        /// </summary>
        private string _Fee;

        public string PatientName
        {
            get { return _PatientName; }
            set { _PatientName = value; }
        }

        public string PatientSexID
        {
            get { return _PatientSexID; }
            set { _PatientSexID = value; }
        }

        public string Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }

        public string Birthday
        {
            get { return _Birthday; }
            set { _Birthday = value; }
        }

        public string RecipeSEQ
        {
            get { return _RecipeSEQ; }
            set { _RecipeSEQ = value; }
        }

        public string DoctorID
        {
            get { return _DoctorID; }
            set { _DoctorID = value; }
        }

        public string DoctorName
        {
            get { return _DoctorName; }
            set { _DoctorName = value; }
        }

        public string DeptID
        {
            get { return _DeptID; }
            set { _DeptID = value; }
        }

        public string DeptName
        {
            get { return _DeptName; }
            set { _DeptName = value; }
        }

        public string SeeID
        {
            get { return _SeeID; }
            set { _SeeID = value; }
        }

        public string IDCardNO
        {
            get { return _IDCardNO; }
            set { _IDCardNO = value; }
        }

        public string TEL
        {
            get { return _TEL; }
            set { _TEL = value; }
        }

        public string PresDate
        {
            get { return _PresDate; }
            set { _PresDate = value; }
        }

        public string MedicalType
        {
            get { return _MedicalType; }
            set { _MedicalType = value; }
        }

        public string DiagnosisCode
        {
            get { return _DiagnosisCode; }
            set { _DiagnosisCode = value; }
        }

        public string Diagnosis
        {
            get { return _Diagnosis; }
            set { _Diagnosis = value; }
        }

        public string ybxzzd
        {
            get { return _ybxzzd; }
            set { _ybxzzd = value; }
        }

        public string Fee
        {
            get { return _Fee; }
            set { _Fee = value; }
        }
    }
}
