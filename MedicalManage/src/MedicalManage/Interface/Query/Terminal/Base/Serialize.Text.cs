/*
 * Turns any Serialize model into one line of log text by reflection. ToString collects the type
 * chain base-first and writes every readable, non-indexer public property as name=value;, passing
 * each value to ValueText. ValueText recurses: nested models go back through ToString inside {}
 * and list items through ValueText inside [], so a model whose Infos holds two models gives
 * "Infos=[{a=1;},{a=2;}];".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Base
{
    /// <summary>
    /// 序列化类：把模型转成服务层日志里记录的文本。
    /// 每个公共属性写成 "字段名=值;"，字段名取属性上 [QField] 的 QFieldName，没有 [QField] 时用属性名；
    /// 列表写成 "[{…},{…}]"，其中的 Serialize 模型同样按字段写出。
    /// </summary>
    public partial class Serialize
    {
        /// <summary>
        /// 按 [QField] 字段名输出模型内容，例如 "cardTypeID=1;cardNo=0001;"。值为 null 的字段输出为空串。
        /// </summary>
        /// <returns>模型文本</returns>
        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            // Base-class fields come first (Result and Message before a list), each class in
            // declaration order.
            List<Type> chain = new List<Type>();
            // Walking up from the concrete type and inserting each type at index 0 puts the most
            // basic type first; DeclaredOnly below then writes each property once, under the class
            // that declares it.
            for (Type type = GetType(); type != null && type != typeof(object); type = type.BaseType)
            {
                chain.Insert(0, type);
            }
            foreach (Type type in chain)
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                // Indexers and write-only properties have no single value to show.
                if (!property.CanRead || property.GetIndexParameters().Length > 0)
                {
                    // GetValue with no index arguments would throw a parameter-count error on an
                    // indexer, and the TargetInvocationException catch below would not catch it.
                    continue;
                }
                QFieldAttribute field = (QFieldAttribute)Attribute.GetCustomAttribute(property, typeof(QFieldAttribute));
                // An empty QFieldName also falls back, so [QField(QFieldName = "")] on CardNo
                // still yields "CardNo=".
                string name = field != null && !string.IsNullOrEmpty(field.QFieldName) ? field.QFieldName : property.Name;
                object value;
                try
                {
                    value = property.GetValue(this, null);
                }
                catch (TargetInvocationException ex)
                {
                    // A throwing getter writes its exception message as the value, so one failing
                    // property does not abort the whole text.
                    value = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                }
                text.Append(name).Append('=').Append(ValueText(value)).Append(';');
            }
            return text.ToString();
        }

        /// <summary>
        /// 单个字段值的文本：Serialize 模型放在 {} 中，列表放在 [] 中，其余取 ToString()。
        /// </summary>
        /// <param name="value">字段值</param>
        /// <returns>值文本</returns>
        private static string ValueText(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            if (value is Serialize)
            {
                return "{" + value + "}";
            }
            // Strings are IEnumerable too; excluding them keeps "abc" from becoming "[a,b,c]". A
            // list {"a", null} becomes "[a,]".
            if (value is IEnumerable && !(value is string))
            {
                StringBuilder items = new StringBuilder("[");
                bool first = true;
                foreach (object item in (IEnumerable)value)
                {
                    if (!first)
                    {
                        items.Append(',');
                    }
                    items.Append(ValueText(item));
                    first = false;
                }
                return items.Append(']').ToString();
            }
            return value.ToString();
        }
    }
}
