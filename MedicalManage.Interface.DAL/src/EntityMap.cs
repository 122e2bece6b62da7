/*
 * Maps entity classes to MariaDB tables by reflection and converts values between entity
 * properties and columns. A map is built once per type from DbTableAttribute, the public
 * read-write properties and the one marked with DbKeyAttribute, then cached. NhOperator uses
 * SelectSql and Read to load rows, and Quote, Columns and ToColumn to build parameterized writes.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace MedicalManage.Interface.DAL
{
    /// <summary>
    /// 实体与表的对应：表名取 DbTableAttribute，列名即属性名，主键取 DbKeyAttribute
    /// </summary>
    internal sealed class EntityMap
    {
        /// <summary>
        /// One map per entity type, shared by all threads; under a race GetOrAdd may run Build
        /// twice for a type, but only one result is kept.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, EntityMap> maps = new ConcurrentDictionary<Type, EntityMap>();

        /// <summary>
        /// 表名
        /// </summary>
        public string Table { get; private set; }

        /// <summary>
        /// 主键属性
        /// </summary>
        public PropertyInfo Key { get; private set; }

        /// <summary>
        /// 主键由数据库自增生成
        /// </summary>
        public bool Identity { get; private set; }

        /// <summary>
        /// 全部列（含主键）
        /// </summary>
        public PropertyInfo[] Columns { get; private set; }

        /// <summary>
        /// 取得实体类型的对应
        /// </summary>
        /// <param name="type">实体类型</param>
        /// <returns>对应</returns>
        public static EntityMap Of(Type type)
        {
            // If Build throws, nothing is cached, so a type missing either attribute throws again
            // on every call.
            return maps.GetOrAdd(type, Build);
        }

        private static EntityMap Build(Type type)
        {
            DbTableAttribute table = (DbTableAttribute)Attribute.GetCustomAttribute(type, typeof(DbTableAttribute));
            if (table == null)
            {
                throw new InvalidOperationException(type.FullName + " 没有 DbTable 表名");
            }
            EntityMap map = new EntityMap();
            map.Table = table.Name;
            // Columns are the public instance properties that can be both read and written and are
            // not indexers; each property name is used as the column name.
            map.Columns = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                .ToArray();
            // If several properties carry DbKey, the last one this loop visits becomes the key.
            foreach (PropertyInfo p in map.Columns)
            {
                DbKeyAttribute key = (DbKeyAttribute)Attribute.GetCustomAttribute(p, typeof(DbKeyAttribute));
                if (key != null)
                {
                    map.Key = p;
                    map.Identity = key.Identity;
                }
            }
            if (map.Key == null)
            {
                throw new InvalidOperationException(type.FullName + " 没有 DbKey 主键");
            }
            return map;
        }

        /// <summary>
        /// 标识符加引号
        /// </summary>
        public static string Quote(string name)
        {
            // Wraps the name in backticks and doubles any backtick inside it, so a name with one
            // backtick gets two in its place.
            return "`" + name.Replace("`", "``") + "`";
        }

        /// <summary>
        /// 查询全部列的 SELECT
        /// </summary>
        public string SelectSql()
        {
            // For TableSession this selects id, address, code, number, timeout and datetime, each
            // backtick-quoted, from session, in Columns order.
            return "SELECT " + string.Join(", ", Columns.Select(p => Quote(p.Name))) + " FROM " + Quote(Table);
        }

        /// <summary>
        /// 由当前行生成实体
        /// </summary>
        /// <param name="record">当前行</param>
        /// <returns>实体</returns>
        public object Read(IDataRecord record)
        {
            // The entity is created through its parameterless constructor, then every mapped
            // column is copied into it.
            object entity = Activator.CreateInstance(Key.DeclaringType);
            foreach (PropertyInfo p in Columns)
            {
                // GetOrdinal fails when the result has no column named like the property, so every
                // mapped property needs a matching column.
                p.SetValue(entity, ToProperty(p.PropertyType, record[record.GetOrdinal(p.Name)]));
            }
            return entity;
        }

        /// <summary>
        /// 属性值转为列值：null 为 DBNull，枚举为整数
        /// </summary>
        public static object ToColumn(PropertyInfo property, object entity)
        {
            object value = property.GetValue(entity);
            if (value == null)
            {
                return DBNull.Value;
            }
            // Enums are written as their integer value, so TableTerminalStatus.启用 is sent as 1.
            if (value.GetType().IsEnum)
            {
                return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            return value;
        }

        /// <summary>
        /// 列值转为属性值
        /// </summary>
        private static object ToProperty(Type propertyType, object value)
        {
            Type target = Nullable.GetUnderlyingType(propertyType) ?? propertyType;
            if (value == null || value == DBNull.Value)
            {
                // DBNull gives the default of a non-nullable value type (0 for an int id) and null
                // for strings and nullable types.
                return propertyType.IsValueType && Nullable.GetUnderlyingType(propertyType) == null
                    ? Activator.CreateInstance(propertyType)
                    : null;
            }
            if (target.IsEnum)
            {
                // Enum properties take the integer column value, so a status of 1 reads back as
                // 启用.
                return Enum.ToObject(target, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            if (target == typeof(string) && value is DateTime)
            {
                // A DateTime column read into a string property, such as datetime or timeout, is
                // formatted as yyyy-MM-dd HH:mm:ss.
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            // Everything else goes through Convert.ChangeType, which throws when the column value
            // cannot become the property type.
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
