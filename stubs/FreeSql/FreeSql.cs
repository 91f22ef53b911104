// A small stand-in for the FreeSql ORM, not the FreeSql library itself. It keeps only what this
// program calls: [Table]/[Column(IsPrimary)], IFreeSql.Select/Update/Delete/Insert, stored in the
// program's SQLite file through Mono.Data.Sqlite.
// 这是 FreeSql 的简易替身（非原库）：表按实体类首次使用时创建（CREATE TABLE IF NOT EXISTS），
// 表达式条件中的 “属性 == 值” 部分转成带参数的 SQL，其余部分在内存中对读回的行求值。
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Mono.Data.Sqlite;

namespace FreeSql.DataAnnotations
{
    /// <summary>表名（不设时用类名）</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public string Name { get; set; }
    }

    /// <summary>列设置：IsPrimary 为主键</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : Attribute
    {
        public bool IsPrimary { get; set; }
    }
}

/// <summary>
/// 数据库操作入口
/// </summary>
public interface IFreeSql
{
    /// <summary>查询</summary>
    FreeSql.SelectQuery<T> Select<T>() where T : class;
    /// <summary>更新</summary>
    FreeSql.UpdateQuery<T> Update<T>() where T : class;
    /// <summary>删除（不加条件时删除全部行）</summary>
    FreeSql.DeleteQuery<T> Delete<T>() where T : class;
    /// <summary>插入（一个事务），返回写入行数</summary>
    int Insert<T>(IEnumerable<T> items) where T : class;
}

namespace FreeSql
{
    /// <summary>
    /// 基于 SQLite 文件的实现；每次调用打开一个连接，并用锁串行化
    /// </summary>
    public class SqliteFreeSql : IFreeSql
    {
        private readonly string connectionString;
        private readonly object sync = new object();
        private readonly HashSet<string> createdTables = new HashSet<string>();

        public SqliteFreeSql(string dataFilePath)
        {
            var folder = Path.GetDirectoryName(Path.GetFullPath(dataFilePath));
            if (!string.IsNullOrEmpty(folder)) Directory.CreateDirectory(folder);
            connectionString = new SqliteConnectionStringBuilder { DataSource = dataFilePath }.ToString();
            Run<object>(null, c => null); // 创建/打开文件，路径有误时尽早报错
        }

        public SelectQuery<T> Select<T>() where T : class => new SelectQuery<T>(this);
        public UpdateQuery<T> Update<T>() where T : class => new UpdateQuery<T>(this);
        public DeleteQuery<T> Delete<T>() where T : class => new DeleteQuery<T>(this);

        /// <summary>
        /// FreeSql's Insert returns a builder that writes nothing until ExecuteAffrows is called;
        /// this one writes every item at once inside one transaction, and a null item throws before
        /// the commit, so none of that batch is committed.
        /// </summary>
        public int Insert<T>(IEnumerable<T> items) where T : class
        {
            var map = TableMap.Of(typeof(T));
            return Run(map, c =>
            {
                int n = 0;
                using (var tx = c.BeginTransaction())
                using (var cmd = c.CreateCommand())
                {
                    cmd.Transaction = tx;
                    cmd.CommandText = "INSERT INTO " + Q(map.Name) + " (" + string.Join(", ", map.Columns.Select(p => Q(p.Name)))
                        + ") VALUES (" + string.Join(", ", map.Columns.Select((p, i) => "@c" + i)) + ")";
                    var ps = map.Columns.Select((p, i) => new SqliteParameter("@c" + i)).ToArray();
                    cmd.Parameters.AddRange(ps);
                    cmd.Prepare();
                    foreach (var item in items)
                    {
                        if (item == null) throw new ArgumentNullException(nameof(items), "null entity");
                        for (int i = 0; i < ps.Length; i++)
                            ps[i].Value = ToDb(map.Getters[i](item), map.Columns[i].PropertyType);
                        n += cmd.ExecuteNonQuery();
                    }
                    tx.Commit();
                }
                return n;
            });
        }

        /// <summary>加锁、打开连接、确保表存在后执行</summary>
        internal R Run<R>(TableMap map, Func<SqliteConnection, R> work)
        {
            lock (sync)
            {
                using (var c = new SqliteConnection(connectionString))
                {
                    c.Open();
                    // Each table is created or given its missing columns the first time this
                    // instance uses the entity type. FreeSql does this only when automatic
                    // structure sync is turned on. Here columns are only ever added, never changed
                    // or dropped.
                    if (map != null && !createdTables.Contains(map.Name))
                    {
                        CreateTable(c, map);
                        createdTables.Add(map.Name);
                    }
                    return work(c);
                }
            }
        }

        private static void CreateTable(SqliteConnection c, TableMap map)
        {
            var cols = map.Columns.Select(p => Q(p.Name) + " " + SqlType(p.PropertyType)).ToList();
            if (map.Keys.Count > 0) cols.Add("PRIMARY KEY (" + string.Join(", ", map.Keys.Select(p => Q(p.Name))) + ")");
            Execute(c, "CREATE TABLE IF NOT EXISTS " + Q(map.Name) + " (" + string.Join(", ", cols) + ")");
            // 旧文件中的表缺少的列补上
            var have = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "PRAGMA table_info(" + Q(map.Name) + ")";
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) have.Add(Convert.ToString(r["name"]));
            }
            foreach (var p in map.Columns.Where(p => !have.Contains(p.Name)))
                Execute(c, "ALTER TABLE " + Q(map.Name) + " ADD COLUMN " + Q(p.Name) + " " + SqlType(p.PropertyType));
        }

        internal static int Execute(SqliteConnection c, string sql, IList<object> args = null)
        {
            using (var cmd = Command(c, sql, args)) return cmd.ExecuteNonQuery();
        }

        /// <summary>参数依次命名为 @p0, @p1 ...</summary>
        internal static SqliteCommand Command(SqliteConnection c, string sql, IList<object> args)
        {
            var cmd = c.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; args != null && i < args.Count; i++) cmd.Parameters.Add(new SqliteParameter("@p" + i, args[i]));
            return cmd;
        }

        internal static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        private static Type Plain(Type t) => Nullable.GetUnderlyingType(t) ?? t;

        private static string SqlType(Type t)
        {
            t = Plain(t);
            return t == typeof(bool) || t == typeof(int) || t == typeof(long) ? "INTEGER" : "TEXT";
        }

        /// <summary>属性值 → 数据库值（DateTime 存为可排序的往返格式文本）</summary>
        internal static object ToDb(object v, Type t)
        {
            if (v == null) return DBNull.Value;
            t = Plain(t);
            if (t == typeof(string)) return v;
            if (t == typeof(bool)) return (bool)v ? 1L : 0L;
            if (t == typeof(int) || t == typeof(long)) return Convert.ToInt64(v);
            if (t == typeof(DateTime)) return ((DateTime)v).ToString("o", CultureInfo.InvariantCulture);
            return TypeDescriptor.GetConverter(t).ConvertToInvariantString(v);
        }

        /// <summary>数据库值 → 属性值</summary>
        internal static object FromDb(object v, Type t)
        {
            if (v == null || v is DBNull) return null;
            t = Plain(t);
            if (t == typeof(string)) return Convert.ToString(v, CultureInfo.InvariantCulture);
            if (t == typeof(bool)) return Convert.ToBoolean(v, CultureInfo.InvariantCulture);
            if (t == typeof(int)) return Convert.ToInt32(v, CultureInfo.InvariantCulture);
            if (t == typeof(long)) return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            if (t == typeof(DateTime))
                return v is DateTime d ? d : DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            return t.IsInstanceOfType(v) ? v : TypeDescriptor.GetConverter(t).ConvertFromInvariantString(Convert.ToString(v, CultureInfo.InvariantCulture));
        }
    }

    /// <summary>实体类与表的对应：公开可读写属性为列</summary>
    internal class TableMap
    {
        private static readonly Dictionary<Type, TableMap> cache = new Dictionary<Type, TableMap>();

        public string Name;
        public PropertyInfo[] Columns;
        public List<PropertyInfo> Keys;
        // 编译好的读写委托（比反射 GetValue/SetValue 快得多，10 万行时明显）
        public Func<object, object>[] Getters;
        public Action<object, object>[] Setters;

        public static TableMap Of(Type t)
        {
            lock (cache)
            {
                if (cache.TryGetValue(t, out var map)) return map;
                var cols = t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.GetIndexParameters().Length == 0 && p.GetGetMethod() != null && p.GetSetMethod() != null).ToArray();
                map = new TableMap
                {
                    Name = t.GetCustomAttribute<DataAnnotations.TableAttribute>()?.Name ?? t.Name,
                    Columns = cols,
                    Keys = cols.Where(p => p.GetCustomAttribute<DataAnnotations.ColumnAttribute>()?.IsPrimary == true).ToList(),
                };
                if (string.IsNullOrEmpty(map.Name)) map.Name = t.Name;
                var o = Expression.Parameter(typeof(object));
                var v = Expression.Parameter(typeof(object));
                map.Getters = cols.Select(p => Expression.Lambda<Func<object, object>>(
                    Expression.Convert(Expression.Property(Expression.Convert(o, t), p), typeof(object)), o).Compile()).ToArray();
                map.Setters = cols.Select(p => Expression.Lambda<Action<object, object>>(
                    Expression.Assign(Expression.Property(Expression.Convert(o, t), p), Expression.Convert(v, p.PropertyType)), o, v).Compile()).ToArray();
                cache[t] = map;
                return map;
            }
        }

        public PropertyInfo Column(string name) => Columns.FirstOrDefault(p => p.Name == name);
    }

    /// <summary>
    /// 条件部分：SQL 条件（带参数）加上需在内存中求值的表达式
    /// </summary>
    public abstract class FilterQuery<T> where T : class
    {
        internal readonly SqliteFreeSql Orm;
        internal readonly TableMap Map = TableMap.Of(typeof(T));
        internal readonly List<string> SqlWhere = new List<string>();
        internal readonly List<object> Args = new List<object>();
        private readonly List<Func<T, bool>> predicates = new List<Func<T, bool>>();

        internal FilterQuery(SqliteFreeSql orm) { Orm = orm; }

        internal bool InMemory => predicates.Count > 0;
        internal string WhereText => SqlWhere.Count == 0 ? "" : " WHERE " + string.Join(" AND ", SqlWhere);

        internal string Arg(object dbValue)
        {
            Args.Add(dbValue);
            return "@p" + (Args.Count - 1);
        }

        internal void AddSql(string sql)
        {
            if (!string.IsNullOrWhiteSpace(sql)) SqlWhere.Add("(" + sql + ")");
        }

        /// <summary>&amp;&amp; 连接的 “列 == 值” 转成 SQL；只要有一项未转换，整个表达式再在内存中求值</summary>
        internal void AddWhere(Expression<Func<T, bool>> where)
        {
            if (where == null) throw new ArgumentNullException(nameof(where));
            var terms = new List<Expression>();
            Split(where.Body, terms);
            bool all = true;
            foreach (var term in terms)
                if (!TryTranslate(term, where.Parameters[0])) all = false;
            // For example, with Id an int, a => a.Id == 3 && a.Price > 5 puts "Id" = @p0 into the
            // SQL. The whole lambda is also compiled, so the rows read back are tested again in
            // memory. FreeSql itself would turn the whole condition into SQL.
            if (!all) predicates.Add(((Expression<Func<T, bool>>)new ContainsRewriter().Visit(where)).Compile());
        }

        private static void Split(Expression e, List<Expression> terms)
        {
            if (e.NodeType == ExpressionType.AndAlso)
            {
                Split(((BinaryExpression)e).Left, terms);
                Split(((BinaryExpression)e).Right, terms);
            }
            else terms.Add(e);
        }

        private bool TryTranslate(Expression term, ParameterExpression p)
        {
            if (term.NodeType != ExpressionType.Equal) return false;
            var b = (BinaryExpression)term;
            return TryEqual(b.Left, b.Right, p) || TryEqual(b.Right, b.Left, p);
        }

        private bool TryEqual(Expression column, Expression value, ParameterExpression p)
        {
            if (column.NodeType == ExpressionType.Convert && Nullable.GetUnderlyingType(column.Type) == ((UnaryExpression)column).Operand.Type)
                column = ((UnaryExpression)column).Operand;
            var m = column as MemberExpression;
            if (m == null || m.Expression != p) return false;
            var prop = Map.Column(m.Member.Name);
            var t = prop?.PropertyType;
            if (t != typeof(string) && t != typeof(bool) && t != typeof(int) && t != typeof(long)) return false;
            if (ParameterFinder.Uses(value)) return false;
            object v;
            try { v = Eval(value); } catch { return false; }
            if (v == null) return false;
            SqlWhere.Add(SqliteFreeSql.Q(prop.Name) + " = " + Arg(SqliteFreeSql.ToDb(v, t)));
            return true;
        }

        internal static object Eval(Expression e)
        {
            if (e is ConstantExpression c) return c.Value;
            return Expression.Lambda<Func<object>>(Expression.Convert(e, typeof(object))).Compile()();
        }

        /// <summary>读回满足条件的行（rowid 与实体），按 rowid 顺序</summary>
        internal List<KeyValuePair<long, T>> Read(SqliteConnection c, int max = int.MaxValue)
        {
            var sql = "SELECT rowid, " + string.Join(", ", Map.Columns.Select(p => SqliteFreeSql.Q(p.Name))) + " FROM "
                + SqliteFreeSql.Q(Map.Name) + WhereText + " ORDER BY rowid" + (!InMemory && max != int.MaxValue ? " LIMIT " + max : "");
            var rows = new List<KeyValuePair<long, T>>();
            using (var cmd = SqliteFreeSql.Command(c, sql, Args))
            using (var r = cmd.ExecuteReader())
            {
                while (rows.Count < max && r.Read())
                {
                    var item = (T)Activator.CreateInstance(typeof(T), true);
                    for (int i = 0; i < Map.Columns.Length; i++)
                    {
                        var v = SqliteFreeSql.FromDb(r.GetValue(i + 1), Map.Columns[i].PropertyType);
                        if (v != null) Map.Setters[i](item, v);
                    }
                    if (predicates.All(f => f(item))) rows.Add(new KeyValuePair<long, T>(Convert.ToInt64(r.GetValue(0)), item));
                }
            }
            return rows;
        }

        /// <summary>在内存中求值时，把 “捕获的集合.Contains(a.X)” 换成 HashSet 查找</summary>
        private class ContainsRewriter : ExpressionVisitor
        {
            protected override Expression VisitMethodCall(MethodCallExpression node)
            {
                if (node.Method.Name == "Contains" && node.Method.IsStatic && node.Arguments.Count == 2 && !ParameterFinder.Uses(node.Arguments[0]))
                {
                    var element = node.Arguments[1].Type;
                    var source = node.Arguments[0];
                    while (!typeof(IEnumerable<>).MakeGenericType(element).IsAssignableFrom(source.Type)
                        && (source.NodeType == ExpressionType.Convert || source is MethodCallExpression call && call.Method.Name == "op_Implicit"))
                        source = source is UnaryExpression u ? u.Operand : ((MethodCallExpression)source).Arguments[0];
                    if (typeof(IEnumerable<>).MakeGenericType(element).IsAssignableFrom(source.Type))
                    {
                        var setType = typeof(HashSet<>).MakeGenericType(element);
                        var set = Activator.CreateInstance(setType, Eval(source) ?? throw new ArgumentNullException("source"));
                        return Expression.Call(Expression.Constant(set), setType.GetMethod("Contains"), Visit(node.Arguments[1]));
                    }
                }
                return base.VisitMethodCall(node);
            }
        }

        private class ParameterFinder : ExpressionVisitor
        {
            private bool found;
            public static bool Uses(Expression e)
            {
                var f = new ParameterFinder();
                f.Visit(e);
                return f.found;
            }
            protected override Expression VisitParameter(ParameterExpression node)
            {
                found = true;
                return node;
            }
        }
    }

    /// <summary>查询</summary>
    public class SelectQuery<T> : FilterQuery<T> where T : class
    {
        internal SelectQuery(SqliteFreeSql orm) : base(orm) { }

        public SelectQuery<T> Where(Expression<Func<T, bool>> where)
        {
            AddWhere(where);
            return this;
        }

        /// <summary>SQL 条件文本，空串表示不加条件</summary>
        public SelectQuery<T> Where(string sql)
        {
            AddSql(sql);
            return this;
        }

        public long Count() => Orm.Run(Map, c =>
        {
            // Once any term runs in memory, Count reads and builds every row that passes the SQL
            // part and counts the survivors. FreeSql would send a COUNT query for the whole
            // condition instead.
            if (InMemory) return Read(c).Count;
            using (var cmd = SqliteFreeSql.Command(c, "SELECT COUNT(*) FROM " + SqliteFreeSql.Q(Map.Name) + WhereText, Args))
                return Convert.ToInt64(cmd.ExecuteScalar());
        });

        public List<T> ToList() => Orm.Run(Map, c => Read(c).Select(r => r.Value).ToList());

        /// <summary>第一行，没有时为 null</summary>
        public T ToOne() => Orm.Run(Map, c => Read(c, 1).Select(r => r.Value).FirstOrDefault());
    }

    /// <summary>更新</summary>
    public class UpdateQuery<T> : FilterQuery<T> where T : class
    {
        private readonly Dictionary<string, object> sets = new Dictionary<string, object>();
        private readonly HashSet<string> keyColumns = new HashSet<string>();

        internal UpdateQuery(SqliteFreeSql orm) : base(orm) { }

        public UpdateQuery<T> Set<TMember>(Expression<Func<T, TMember>> member, TMember value)
        {
            var body = member.Body is UnaryExpression u && u.NodeType == ExpressionType.Convert ? u.Operand : member.Body;
            var prop = body is MemberExpression m && m.Expression == member.Parameters[0] ? Map.Column(m.Member.Name) : null;
            if (prop == null) throw new ArgumentException("Set needs a column of " + typeof(T).Name, nameof(member));
            sets[prop.Name] = SqliteFreeSql.ToDb(value, prop.PropertyType);
            return this;
        }

        /// <summary>写入实体的全部列（WhereKeys 指定的列除外）</summary>
        public UpdateQuery<T> SetSource(T item)
        {
            if (item == null) throw new ArgumentNullException(nameof(item));
            for (int i = 0; i < Map.Columns.Length; i++) sets[Map.Columns[i].Name] = SqliteFreeSql.ToDb(Map.Getters[i](item), Map.Columns[i].PropertyType);
            return this;
        }

        public UpdateQuery<T> Where(Expression<Func<T, bool>> where)
        {
            AddWhere(where);
            return this;
        }

        /// <summary>按匿名对象的属性（列名 = 值）定位行，如 new { product.Id }</summary>
        public UpdateQuery<T> WhereKeys(object key)
        {
            var props = key?.GetType().GetProperties() ?? new PropertyInfo[0];
            if (props.Length == 0) throw new ArgumentException("key names no column", nameof(key));
            foreach (var kp in props)
            {
                var col = Map.Column(kp.Name) ?? throw new ArgumentException(kp.Name + " is not a column of " + typeof(T).Name, nameof(key));
                var v = SqliteFreeSql.ToDb(kp.GetValue(key), col.PropertyType);
                SqlWhere.Add(SqliteFreeSql.Q(col.Name) + (v is DBNull ? " IS NULL" : " = " + Arg(v)));
                keyColumns.Add(col.Name);
            }
            return this;
        }

        /// <summary>返回改动的行数</summary>
        public int ExecuteAffrows()
        {
            var changes = sets.Where(s => !keyColumns.Contains(s.Key)).ToList();
            if (changes.Count == 0) return 0;
            return Orm.Run(Map, c =>
            {
                if (!InMemory)
                {
                    var args = new List<object>(Args);
                    var setText = string.Join(", ", changes.Select(s => { args.Add(s.Value); return SqliteFreeSql.Q(s.Key) + " = @p" + (args.Count - 1); }));
                    return SqliteFreeSql.Execute(c, "UPDATE " + SqliteFreeSql.Q(Map.Name) + " SET " + setText + WhereText, args);
                }
                var rows = Read(c);
                var values = changes.Select(s => s.Value).ToList();
                values.Add(null); // rowid
                int n = 0;
                using (var tx = c.BeginTransaction())
                using (var cmd = SqliteFreeSql.Command(c, "UPDATE " + SqliteFreeSql.Q(Map.Name) + " SET "
                    + string.Join(", ", changes.Select((s, i) => SqliteFreeSql.Q(s.Key) + " = @p" + i)) + " WHERE rowid = @p" + changes.Count, values))
                {
                    cmd.Transaction = tx;
                    cmd.Prepare();
                    foreach (var row in rows)
                    {
                        cmd.Parameters[changes.Count].Value = row.Key;
                        n += cmd.ExecuteNonQuery();
                    }
                    tx.Commit();
                }
                return n;
            });
        }
    }

    /// <summary>删除（不加条件时删除全部行）</summary>
    public class DeleteQuery<T> : FilterQuery<T> where T : class
    {
        internal DeleteQuery(SqliteFreeSql orm) : base(orm) { }

        public DeleteQuery<T> Where(Expression<Func<T, bool>> where)
        {
            AddWhere(where);
            return this;
        }

        /// <summary>返回删除的行数</summary>
        public int ExecuteAffrows() => Orm.Run(Map, c =>
        {
            if (!InMemory) return SqliteFreeSql.Execute(c, "DELETE FROM " + SqliteFreeSql.Q(Map.Name) + WhereText, Args);
            var rows = Read(c);
            int n = 0;
            using (var tx = c.BeginTransaction())
            using (var cmd = SqliteFreeSql.Command(c, "DELETE FROM " + SqliteFreeSql.Q(Map.Name) + " WHERE rowid = @p0", new object[] { null }))
            {
                cmd.Transaction = tx;
                cmd.Prepare();
                foreach (var row in rows)
                {
                    cmd.Parameters[0].Value = row.Key;
                    n += cmd.ExecuteNonQuery();
                }
                tx.Commit();
            }
            return n;
        });
    }
}
