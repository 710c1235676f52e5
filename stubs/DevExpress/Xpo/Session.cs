// Stands in for DevExpress XPO: Session and UnitOfWork. Rows are read and written through MySql.Data on the
// connection string of the session's data layer (XpoDefault.DataLayer unless given), with parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;

namespace DevExpress.Xpo
{
    public class Session : IDisposable
    {
        readonly Dictionary<Type, Dictionary<string, object>> loaded = new Dictionary<Type, Dictionary<string, object>>();
        readonly List<object> created = new List<object>();
        readonly List<object> changed = new List<object>();
        int loading;

        readonly IDataLayer dataLayer;

        public Session()
        {
            dataLayer = XpoDefault.DataLayer;
        }

        /// <summary>True while rows are turned into objects; their setters then mark nothing as changed.</summary>
        internal bool IsObjectsLoading
        {
            get { return loading > 0; }
        }

        string ConnectionString
        {
            get { return ((SimpleDataLayer)dataLayer).ConnectionString; }
        }

        internal void RegisterNew(object obj)
        {
            created.Add(obj);
        }

        internal void RegisterChanged(object obj)
        {
            if (!created.Contains(obj) && !changed.Contains(obj))
                changed.Add(obj);
        }

        /// <summary>Objects of a class from every row of its table, or from the rows whose column holds the value.</summary>
        internal List<T> Load<T>(string column, object value)
        {
            var info = XPClassInfo.Get(typeof(T));
            var sql = "SELECT * FROM `" + info.TableName + "`" + (column == null ? "" : " WHERE `" + column + "` = @p0");
            return Materialize(info, Query(sql, value)).Cast<T>().ToList();
        }

        /// <summary>The object of the given class with the given key, from this session or its table; null when no row has it.</summary>
        internal object GetObjectByKey(Type type, object key)
        {
            var info = XPClassInfo.Get(type);
            if (loaded.TryGetValue(type, out var objects) && objects.TryGetValue(info.Key.KeyString(key), out var known))
                return known;
            var sql = "SELECT * FROM `" + info.TableName + "` WHERE `" + info.Key.Column + "` = @p0";
            return Materialize(info, Query(sql, key)).FirstOrDefault();
        }

        DataTable Query(string sql, object value)
        {
            var table = new DataTable();
            using (var connection = new MySqlConnection(ConnectionString))
            using (var adapter = new MySqlDataAdapter(sql, connection))
            {
                if (value != null)
                    adapter.SelectCommand.Parameters.AddWithValue("@p0", value);
                adapter.Fill(table);
            }
            return table;
        }

        /// <summary>
        /// One object per row, the same instance for the same key within this session. References are loaded
        /// by the key their column holds; a key with no row leaves the reference null.
        /// </summary>
        List<object> Materialize(XPClassInfo info, DataTable table)
        {
            if (!loaded.TryGetValue(info.Type, out var objects))
                loaded[info.Type] = objects = new Dictionary<string, object>();
            var result = new List<object>();
            loading++;
            try
            {
                foreach (DataRow row in table.Rows)
                {
                    var key = info.Key.KeyString(info.Key.FromDb(c => row[c]));
                    if (!objects.TryGetValue(key, out var obj))
                    {
                        obj = Activator.CreateInstance(info.Type, this);
                        objects[key] = obj;
                        foreach (var member in info.Members)
                        {
                            if (member.IsReference)
                            {
                                var refKey = row[member.Column];
                                member.SetValue(obj, refKey is DBNull ? null : GetObjectByKey(member.MemberType, refKey));
                            }
                            else
                                member.SetValue(obj, member.FromDb(c => row[c]));
                        }
                    }
                    result.Add(obj);
                }
            }
            finally
            {
                loading--;
            }
            return result;
        }

        /// <summary>Writes new objects with INSERT and changed loaded objects with UPDATE by key, in one transaction.</summary>
        protected void SaveChanges()
        {
            using (var connection = new MySqlConnection(ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    foreach (var obj in created)
                        Execute(connection, transaction, obj, true);
                    foreach (var obj in changed)
                        Execute(connection, transaction, obj, false);
                    transaction.Commit();
                }
            }
            foreach (var obj in created)
            {
                var info = XPClassInfo.Get(obj.GetType());
                if (!loaded.TryGetValue(info.Type, out var objects))
                    loaded[info.Type] = objects = new Dictionary<string, object>();
                objects[info.KeyString(obj)] = obj;
            }
            created.Clear();
            changed.Clear();
        }

        static void Execute(MySqlConnection connection, MySqlTransaction transaction, object obj, bool insert)
        {
            var info = XPClassInfo.Get(obj.GetType());
            using (var command = new MySqlCommand { Connection = connection, Transaction = transaction })
            {
                var columns = new List<string>();
                foreach (var member in info.Members)
                {
                    if (!insert && member == info.Key)
                        continue;
                    var values = member.ToDb(member.GetValue(obj)).ToList();
                    var names = member.Columns.ToList();
                    for (var i = 0; i < names.Count; i++)
                    {
                        command.Parameters.AddWithValue("@p" + columns.Count, values[i]);
                        columns.Add(names[i]);
                    }
                }
                if (insert)
                    command.CommandText = "INSERT INTO `" + info.TableName + "` (" + string.Join(", ", columns.Select(c => "`" + c + "`"))
                        + ") VALUES (" + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")";
                else
                {
                    var where = new List<string>();
                    var keyValues = info.Key.ToDb(info.Key.GetValue(obj)).ToList();
                    var keyNames = info.Key.Columns.ToList();
                    for (var i = 0; i < keyNames.Count; i++)
                    {
                        command.Parameters.AddWithValue("@k" + i, keyValues[i]);
                        where.Add("`" + keyNames[i] + "` = @k" + i);
                    }
                    command.CommandText = "UPDATE `" + info.TableName + "` SET " + string.Join(", ", columns.Select((c, i) => "`" + c + "` = @p" + i))
                        + " WHERE " + string.Join(" AND ", where);
                }
                command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            loaded.Clear();
            created.Clear();
            changed.Clear();
        }
    }

    /// <summary>A session that keeps new and changed objects until CommitChanges writes them.</summary>
    public class UnitOfWork : Session
    {
        public UnitOfWork()
        {
        }

        public void CommitChanges()
        {
            SaveChanges();
        }
    }
}
