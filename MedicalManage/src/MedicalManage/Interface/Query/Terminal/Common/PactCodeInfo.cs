using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// Relation CO Like dataoutput
    /// </summary>
    public class PactCodeInfo : Serialize
    {
        /// <summary>
        /// 挂号类别
        /// </summary>
        private string regTypeCode;

        /// <summary>
        /// 挂号类别
        /// </summary>
        public string RegTypeCode
        {
            // The type code and level code are separate fields. Setting one never changes the
            // other or RegTypeName.
            get { return regTypeCode; }
            set { regTypeCode = value; }
        }

        /// <summary>
        /// 挂号级别
        /// </summary>
        private string regLevelCode;

        /// <summary>
        /// 挂号级别
        /// </summary>
        public string RegLevelCode
        {
            get { return regLevelCode; }
            set { regLevelCode = value; }
        }

        /// <summary>
        /// 等级名称
        /// </summary>
        private string regTypeName;

        /// <summary>
        /// 等级名称
        /// </summary>
        public string RegTypeName
        {
            get { return regTypeName; }
            set { regTypeName = value; }
        }

        /// <summary>
        /// 是否专病
        /// </summary>
        private bool _isDisease;

        /// <summary>
        /// 是否专病
        /// </summary>
        public bool isDisease
        {
            // A bool defaults to false, so a record that never sets isDisease reads as not a
            // special-disease entry.
            get { return _isDisease; }
            set { _isDisease = value; }
        }

    }

}
