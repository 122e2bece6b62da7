using System;

namespace MedicalManage.Common
{
    /// <summary>
    /// 字段说明特性：标在模型属性上，给出该字段在接口报文中的名称（QFieldName）和中文名称（QFieldCNName）。
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class QFieldAttribute : Attribute
    {
        /// <summary>
        /// 字段名（接口报文中的名称）
        /// </summary>
        public string QFieldName { get; set; }

        /// <summary>
        /// 字段中文名
        /// </summary>
        public string QFieldCNName { get; set; }

        /// <summary>
        /// 无参构造，名称通过命名参数赋值：[QField(QFieldName = "...", QFieldCNName = "...")]
        /// </summary>
        public QFieldAttribute()
        {
        }
    }
}
