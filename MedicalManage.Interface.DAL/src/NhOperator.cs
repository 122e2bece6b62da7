/*
 * Loads entity tables and batches inserts, updates and deletes into one transactional write. Query
 * reads a whole table through EntityMap and returns it as an in-memory IQueryable. Add, Update and
 * Delete only queue the entity; SaveChanges opens a new connection, writes the queue in call order
 * inside one transaction and empties the queue only after commit. Entity values are read at save
 * time, so changes made to an entity after queuing are what gets written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace MedicalManage.Interface.DAL
{
    /// <summary>
    /// 实体操作
    /// Query 读出表中各行供 LINQ 筛选；Add、Update、Delete 先记下，SaveChanges 在一个事务中按记下的顺序写入
    /// </summary>
    public class NhOperator
    {
        private enum ChangeKind
        {
            Add,
            Update,
            Delete
        }

        /// <summary>
        /// Pending changes in call order; one entity may be queued several times, and each entry
        /// becomes its own statement.
        /// </summary>
        private readonly List<KeyValuePair<ChangeKind, object>> changes = new List<KeyValuePair<ChangeKind, object>>();

        /// <summary>
        /// 查询表中各行
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <returns>可用 LINQ 筛选的行</returns>
        public IQueryable<T> Query<T>() where T : class, new()
        {
            // Building the map first makes an unmapped type fail before any connection is opened.
            EntityMap map = EntityMap.Of(typeof(T));
            List<T> rows = new List<T>();
            using (IDbConnection conn = DBClient.GetDBConnection())
            {
                conn.Open();
                IDbCommand cmd = DBClient.GetDBCommand(conn);
                cmd.CommandText = map.SelectSql();
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        rows.Add((T)map.Read(reader));
                    }
                }
            }
            // Every row has already been read, so LINQ filters over this result run in memory
            // without going back to the database.
            return rows.AsQueryable();
        }

        /// <summary>
        /// 添加（SaveChanges 时插入；自增主键插入后写回实体）
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="entity">实体</param>
        public void Add<T>(T entity) where T : class
        {
            Track(ChangeKind.Add, entity);
        }

        /// <summary>
        /// 更新（SaveChanges 时按主键更新全部列）
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="entity">实体</param>
        public void Update<T>(T entity) where T : class
        {
            Track(ChangeKind.Update, entity);
        }

        /// <summary>
        /// 删除（SaveChanges 时按主键删除）
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="entity">实体</param>
        public void Delete<T>(T entity) where T : class
        {
            Track(ChangeKind.Delete, entity);
        }

        private void Track(ChangeKind kind, object entity)
        {
            // A null entity is rejected when it is queued, not later inside SaveChanges.
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
            changes.Add(new KeyValuePair<ChangeKind, object>(kind, entity));
        }

        /// <summary>
        /// 在一个事务中写入记下的添加、更新、删除；失败时回滚并抛出
        /// </summary>
        /// <returns>影响的行数</returns>
        public int SaveChanges()
        {
            int count = 0;
            using (IDbConnection conn = DBClient.GetDBConnection())
            {
                conn.Open();
                // The transaction belongs to this connection; every command Write creates is
                // attached to it through GetDBCommand(conn, tran).
                IDbTransaction tran = conn.BeginTransaction();
                try
                {
                    // Order matters: for Add followed by Update of the same object, the Add writes
                    // the generated id back first, so the Update's WHERE uses that id.
                    foreach (KeyValuePair<ChangeKind, object> change in changes)
                    {
                        count += Write(conn, tran, change.Key, change.Value);
                    }
                    tran.Commit();
                }
                catch
                {
                    // On any failure the whole batch is undone and the queue is kept, so a second
                    // SaveChanges would resend every entry.
                    tran.Rollback();
                    throw;
                }
            }
            changes.Clear();
            // Sum of affected rows: an insert (1), an update of one row (1) and a delete matching
            // nothing (0) give 2.
            return count;
        }

        private static int Write(IDbConnection conn, IDbTransaction tran, ChangeKind kind, object entity)
        {
            // Mapped by the entity's runtime type, not by the generic type used when it was
            // queued.
            EntityMap map = EntityMap.Of(entity.GetType());
            IDbCommand cmd = DBClient.GetDBCommand(conn, tran);
            string key = EntityMap.Quote(map.Key.Name);
            switch (kind)
            {
                case ChangeKind.Add:
                    {
                        // A database-generated key is left out of the INSERT; a key without
                        // Identity is inserted like any other column.
                        PropertyInfo[] columns = map.Columns.Where(p => !(map.Identity && p == map.Key)).ToArray();
                        for (int i = 0; i < columns.Length; i++)
                        {
                            cmd.Parameters.Add(DBClient.GetDBParameter("@p" + i, EntityMap.ToColumn(columns[i], entity)));
                        }
                        // For TableTerminal this lists the eight non-key columns against @p0 to
                        // @p7, in the same order as the parameters added above.
                        cmd.CommandText = "INSERT INTO " + EntityMap.Quote(map.Table)
                            + " (" + string.Join(", ", columns.Select(p => EntityMap.Quote(p.Name))) + ")"
                            + " VALUES (" + string.Join(", ", columns.Select((p, i) => "@p" + i)) + ")";
                        int ret = cmd.ExecuteNonQuery();
                        if (map.Identity)
                        {
                            IDbCommand idCmd = DBClient.GetDBCommand(conn, tran);
                            // LAST_INSERT_ID is kept per connection, so run on the same connection
                            // and transaction it returns the id of the insert just made.
                            idCmd.CommandText = "SELECT LAST_INSERT_ID()";
                            object id = idCmd.ExecuteScalar();
                            Type keyType = Nullable.GetUnderlyingType(map.Key.PropertyType) ?? map.Key.PropertyType;
                            // The returned id is converted to the key property's type, unwrapping
                            // a nullable key type first.
                            map.Key.SetValue(entity, Convert.ChangeType(id, keyType));
                        }
                        return ret;
                    }
                case ChangeKind.Update:
                    {
                        // Every non-key column is written, so a property left at its default
                        // overwrites the stored value.
                        PropertyInfo[] columns = map.Columns.Where(p => p != map.Key).ToArray();
                        for (int i = 0; i < columns.Length; i++)
                        {
                            cmd.Parameters.Add(DBClient.GetDBParameter("@p" + i, EntityMap.ToColumn(columns[i], entity)));
                        }
                        cmd.Parameters.Add(DBClient.GetDBParameter("@key", EntityMap.ToColumn(map.Key, entity)));
                        cmd.CommandText = "UPDATE " + EntityMap.Quote(map.Table) + " SET "
                            + string.Join(", ", columns.Select((p, i) => EntityMap.Quote(p.Name) + " = @p" + i))
                            + " WHERE " + key + " = @key";
                        // A key that matches no row gives 0 affected rows, not an error.
                        return cmd.ExecuteNonQuery();
                    }
                // Delete is the only remaining kind and needs nothing but the key.
                default:
                    {
                        cmd.Parameters.Add(DBClient.GetDBParameter("@key", EntityMap.ToColumn(map.Key, entity)));
                        cmd.CommandText = "DELETE FROM " + EntityMap.Quote(map.Table) + " WHERE " + key + " = @key";
                        return cmd.ExecuteNonQuery();
                    }
            }
        }
    }
}
