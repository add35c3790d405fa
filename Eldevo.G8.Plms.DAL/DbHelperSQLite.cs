/*
 * The one database helper of the data layer, on Microsoft.Data.Sqlite: a query to a DataSet, a
 * scalar and a non-query, each with parameters. The connection string is read from the setting
 * PLMS_CONNECTION at each call, "Data Source=plms.db" when it is not set. A connection that finds
 * no tables applies the schema embedded in this assembly (Schema.sql) first.
 */
using System;
using System.Data;
using System.IO;
using Microsoft.Data.Sqlite;

namespace Eldevo.G8.Plms.DAL
{
    public static class DbHelperSQLite
    {
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string ConnectionString
        {
            get { return Environment.GetEnvironmentVariable("PLMS_CONNECTION") ?? "Data Source=plms.db"; }
        }

        public static SqliteParameter Param(string name, object value)
        {
            return new SqliteParameter(name, value ?? DBNull.Value);
        }

        private static SqliteCommand Command(SqliteConnection connection, string sql, SqliteParameter[] parms)
        {
            connection.Open();
            SqliteCommand cmd = connection.CreateCommand();
            cmd.CommandText = "SELECT count(1) FROM sqlite_master WHERE type='table'";
            if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
            {
                using (Stream stream = typeof(DbHelperSQLite).Assembly.GetManifestResourceStream("Schema.sql"))
                using (StreamReader reader = new StreamReader(stream))
                {
                    cmd.CommandText = reader.ReadToEnd();
                    cmd.ExecuteNonQuery();
                }
            }
            cmd.CommandText = sql;
            cmd.Parameters.AddRange(parms);
            return cmd;
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string sql, params SqliteParameter[] parms)
        {
            using (SqliteConnection connection = new SqliteConnection(ConnectionString))
            {
                return Command(connection, sql, parms).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）
        /// </summary>
        public static object GetSingle(string sql, params SqliteParameter[] parms)
        {
            using (SqliteConnection connection = new SqliteConnection(ConnectionString))
            {
                return Command(connection, sql, parms).ExecuteScalar();
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet. Columns hold the stored values as objects; a REAL value comes
        /// as a decimal, so that money reads back as written.
        /// </summary>
        public static DataSet Query(string sql, params SqliteParameter[] parms)
        {
            using (SqliteConnection connection = new SqliteConnection(ConnectionString))
            using (SqliteDataReader reader = Command(connection, sql, parms).ExecuteReader())
            {
                DataTable table = new DataTable("ds");
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    table.Columns.Add(reader.GetName(i), typeof(object));
                }
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    for (int i = 0; i < values.Length; i++)
                    {
                        if (values[i] is double)
                        {
                            values[i] = (decimal)(double)values[i];
                        }
                    }
                    table.Rows.Add(values);
                }
                DataSet ds = new DataSet();
                ds.Tables.Add(table);
                return ds;
            }
        }
    }
}
