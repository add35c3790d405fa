/*
 * The read members that the data-layer classes share, for one table or view and its integer key.
 * strWhere and orderby are SQL text given by the caller (empty for none); values are parameters.
 * GetModel fills each property of the model whose name is a column of the row.
 */
using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using Microsoft.Data.Sqlite;

namespace Eldevo.G8.Plms.DAL
{
    public class ViewDal<T> where T : new()
    {
        protected readonly string view;
        protected readonly string key;

        protected ViewDal(string view, string key)
        {
            this.view = view;
            this.key = key;
        }

        private static string Where(string strWhere)
        {
            return string.IsNullOrWhiteSpace(strWhere) ? "" : " WHERE " + strWhere;
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            return Convert.ToInt32(DbHelperSQLite.GetSingle("SELECT ifnull(max(" + key + "),0)+1 FROM " + view));
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int id)
        {
            return GetRecordCount(key + "=@id", DbHelperSQLite.Param("@id", id)) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public T GetModel(int id)
        {
            return GetModel(key + "=@id", DbHelperSQLite.Param("@id", id));
        }

        /// <summary>
        /// The first row that the condition selects, in key order, as a model; null when none.
        /// </summary>
        protected T GetModel(string strWhere, params SqliteParameter[] parms)
        {
            DataTable dt = DbHelperSQLite.Query("SELECT * FROM " + view + Where(strWhere) + " ORDER BY " + key + " LIMIT 1", parms).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return default(T);
            }
            T model = new T();
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                if (dt.Columns.Contains(property.Name) && dt.Rows[0][property.Name] != DBNull.Value)
                {
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    property.SetValue(model, Convert.ChangeType(dt.Rows[0][property.Name], type, CultureInfo.InvariantCulture));
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return DbHelperSQLite.Query("SELECT * FROM " + view + Where(strWhere) + " ORDER BY " + key);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string strWhere, params SqliteParameter[] parms)
        {
            return Convert.ToInt32(DbHelperSQLite.GetSingle("SELECT count(1) FROM " + view + Where(strWhere), parms));
        }

        /// <summary>
        /// 分页获取数据列表: rows numbered from 1 in orderby order (key descending when empty),
        /// rows startIndex to endIndex.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            string order = string.IsNullOrWhiteSpace(orderby) ? key + " DESC" : orderby;
            return DbHelperSQLite.Query("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY " + order + ") AS Row, T.* FROM "
                + view + " T" + Where(strWhere) + ") TT WHERE TT.Row BETWEEN @start AND @end",
                DbHelperSQLite.Param("@start", startIndex), DbHelperSQLite.Param("@end", endIndex));
        }

        /// <summary>
        /// 分页获取数据列表: page 1 is the first pageSize rows.
        /// </summary>
        public DataSet GetList(int pageIndex, int pageSize, string strWhere, string orderby)
        {
            return GetListByPage(strWhere, orderby, (pageIndex - 1) * pageSize + 1, pageIndex * pageSize);
        }
    }
}
