using System;

namespace MedicalManage.Interface.DAL
{
    /// <summary>
    /// 主键列；Identity 为 true 时由数据库在插入时生成
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public sealed class DbKeyAttribute : Attribute
    {
        /// <summary>
        /// 主键由数据库自增生成
        /// </summary>
        public bool Identity { get; set; }
    }
}
