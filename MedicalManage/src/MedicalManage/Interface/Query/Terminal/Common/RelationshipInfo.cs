/*
 * Holds one relationship as a code and a display name, each stored in a private string field
 * behind a pass-through property.
 */
namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 关系
    /// </summary>
    public class RelationshipInfo
    {
        /// <summary>
        /// No default is set, so the code reads null until it is assigned.
        /// </summary>
        private string _relationshipCode;
        /// <summary>
        /// 关系代码
        /// </summary>
        public string RelationshipCode
        {
            get { return _relationshipCode; }
            set { _relationshipCode = value; }
        }
        private string _relationshipName;
        /// <summary>
        /// 关系名称
        /// </summary>
        public string RelationshipName
        {
            get { return _relationshipName; }
            set { _relationshipName = value; }
        }
    }
}
