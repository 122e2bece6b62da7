using System;

namespace MedicalManage.Interface.DAL
{
    /// <summary>
    /// 实体对应的表名
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class DbTableAttribute : Attribute
    {
        /// <summary>
        /// 实体对应的表名
        /// </summary>
        /// <param name="name">表名</param>
        public DbTableAttribute(string name)
        {
            Name = name;
        }

        /// <summary>
        /// 表名
        /// </summary>
        public string Name { get; private set; }
    }
}
