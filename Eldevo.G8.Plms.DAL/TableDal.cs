/*
 * The write members that the data-layer classes of a table share, beside the read members of
 * ViewDal. Every model property but the key, and but those named as read only, is a column of the
 * table; a class that reads a view writes the view's base table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Data.Sqlite;

namespace Eldevo.G8.Plms.DAL
{
    public class TableDal<T> : ViewDal<T> where T : new()
    {
        protected readonly string table;
        private readonly PropertyInfo[] properties;

        protected TableDal(string table, string key, string view = null, params string[] readOnly)
            : base(view ?? table, key)
        {
            this.table = table;
            properties = typeof(T).GetProperties().Where(p => p.Name != key && !readOnly.Contains(p.Name)).ToArray();
        }

        /// <summary>
        /// The column that a model property is written to.
        /// </summary>
        protected virtual string Column(string property)
        {
            return property;
        }

        private SqliteParameter[] Params(T model)
        {
            return properties.Select(p => DbHelperSQLite.Param("@" + p.Name, p.GetValue(model))).ToArray();
        }

        /// <summary>
        /// 增加一条数据, returns the new key
        /// </summary>
        public int Add(T model)
        {
            string sql = "INSERT INTO " + table + "(" + string.Join(",", properties.Select(p => Column(p.Name)))
                + ") VALUES (" + string.Join(",", properties.Select(p => "@" + p.Name)) + "); SELECT last_insert_rowid();";
            return Convert.ToInt32(DbHelperSQLite.GetSingle(sql, Params(model)));
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(T model)
        {
            List<SqliteParameter> parms = Params(model).ToList();
            parms.Add(DbHelperSQLite.Param("@" + key, typeof(T).GetProperty(key).GetValue(model)));
            string sql = "UPDATE " + table + " SET " + string.Join(",", properties.Select(p => Column(p.Name) + "=@" + p.Name))
                + " WHERE " + key + "=@" + key;
            return DbHelperSQLite.ExecuteSql(sql, parms.ToArray()) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {
            return DbHelperSQLite.ExecuteSql("DELETE FROM " + table + " WHERE " + key + "=@id", DbHelperSQLite.Param("@id", id)) > 0;
        }

        /// <summary>
        /// 批量删除数据: idlist is "1,2,3"
        /// </summary>
        public bool DeleteList(string idlist)
        {
            SqliteParameter[] parms = idlist.Split(',').Select((id, i) => DbHelperSQLite.Param("@id" + i, int.Parse(id))).ToArray();
            return DbHelperSQLite.ExecuteSql("DELETE FROM " + table + " WHERE " + key + " IN ("
                + string.Join(",", parms.Select(p => p.ParameterName)) + ")", parms) > 0;
        }
    }
}
