using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace ICRSystem
{
    /// <summary>
    /// 本地数据库（SQLite 文件）管理
    /// </summary>
    public class DataManager
    {
        /// <summary>
        /// 打开数据文件，不存在时创建
        /// </summary>
        /// <param name="dataFilePath">数据文件路径</param>
        public DataManager(string dataFilePath)
        {
            Instance = new FreeSql.SqliteFreeSql(dataFilePath);
        }

        /// <summary>
        /// 数据库操作实例
        /// </summary>
        public IFreeSql Instance { get; }

        /// <summary>
        /// 查询全部行
        /// </summary>
        public List<T> Select<T>() where T : class
        {
            return Instance.Select<T>().ToList();
        }

        /// <summary>
        /// 按 SQL 条件文本查询，空串查询全部
        /// </summary>
        public List<T> Select<T>(string where) where T : class
        {
            return Instance.Select<T>().Where(where).ToList();
        }

        /// <summary>
        /// 按条件表达式查询
        /// </summary>
        public List<T> Select<T>(Expression<Func<T, bool>> where) where T : class
        {
            return Instance.Select<T>().Where(where).ToList();
        }

        /// <summary>
        /// 插入一行，返回写入行数
        /// </summary>
        public int Insert<T>(T item) where T : class
        {
            return Instance.Insert<T>(new[] { item });
        }

        /// <summary>
        /// 批量插入（一个事务），返回写入行数
        /// </summary>
        public int Insert<T>(List<T> items) where T : class
        {
            return Instance.Insert<T>(items);
        }

        /// <summary>
        /// 按键更新其余各列
        /// </summary>
        /// <param name="item">新数据</param>
        /// <param name="key">匿名对象，属性名为键列名，如 new { product.Id }</param>
        /// <returns>改动的行数</returns>
        public int Update<T>(T item, object key) where T : class
        {
            return Instance.Update<T>().SetSource(item).WhereKeys(key).ExecuteAffrows();
        }

        /// <summary>
        /// 按条件删除，返回删除的行数
        /// </summary>
        public int Delete<T>(Expression<Func<T, bool>> where) where T : class
        {
            return Instance.Delete<T>().Where(where).ExecuteAffrows();
        }

        /// <summary>
        /// 删除全部行，返回删除的行数
        /// </summary>
        public int DeleteAll<T>() where T : class
        {
            return Instance.Delete<T>().ExecuteAffrows();
        }
    }
}
