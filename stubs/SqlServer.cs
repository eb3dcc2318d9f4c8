// Stand-in for SQL Server behind the maker's library Selnotec.PMethod.Sql: runs the commands that the project builds
// on SQLite (package Microsoft.Data.Sqlite), adapting only the T-SQL that the project's own SQL uses and SQLite lacks.
// The environment variable SELNOTEC_DB holds the SQLite connection string (default "Data Source=Selnotec.db").
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace Selnotec.PMethod.Sql
{
    /// <summary>
    /// 把 SqlCommand 交给 SQLite 执行
    /// </summary>
    internal static class SqlServer
    {
        const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        static readonly Regex From = new Regex(@"\G\s+FROM\b", RegexOptions.IgnoreCase);

        /// <summary>
        /// 执行查询, 每个结果集一个 DataTable
        /// </summary>
        public static DataSet Execute(SqlCommand cmd)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand command = Command(conn, cmd, Text(conn, cmd)))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                DataSet ds = new DataSet();
                do { ds.Tables.Add(Read(reader)); } while (reader.NextResult());
                return ds;
            }
        }

        /// <summary>
        /// 执行修改(或用 GO 分开的脚本), 返回受影响的行数; CREATE PROCEDURE 把过程存进数据库
        /// </summary>
        public static int Update(SqlCommand cmd)
        {
            int rows = 0;
            using (SqliteConnection conn = Open())
            {
                // Each batch between lines holding only GO runs as its own command. SQL Server,
                // reached through SqlCommand, does not accept GO and reports a syntax error
                // instead.
                foreach (string batch in Regex.Split(Text(conn, cmd), @"^\s*GO\s*$", I | RegexOptions.Multiline))
                {
                    Match proc = Regex.Match(batch, @"\bCREATE\s+PROC(?:EDURE)?\s+(\w+).*?\bAS\s+(?:BEGIN\b(.*)\bEND|(.*))\s*$", I);
                    using (SqliteCommand command = Command(conn, cmd, batch))
                    {
                        if (proc.Success)
                        {
                            // A CREATE PROCEDURE batch is not compiled the way SQL Server would do
                            // it. Its name and body are stored in __procedures, with the name
                            // matched without regard to case, and Text later runs that stored body
                            // as plain SQL with the calling command's parameters.
                            command.CommandText = "CREATE TABLE IF NOT EXISTS __procedures (name TEXT PRIMARY KEY COLLATE NOCASE, body TEXT);"
                                                + "INSERT OR REPLACE INTO __procedures VALUES (@__name, @__body)";
                            command.Parameters.AddWithValue("@__name", proc.Groups[1].Value);
                            command.Parameters.AddWithValue("@__body", proc.Groups[2].Value + proc.Groups[3].Value);
                        }
                        if (batch.Trim() != "") { rows += command.ExecuteNonQuery(); }
                    }
                }
            }
            return rows;
        }

        static SqliteConnection Open()
        {
            SqliteConnection conn = new SqliteConnection(Environment.GetEnvironmentVariable("SELNOTEC_DB") ?? "Data Source=Selnotec.db");
            conn.Open();
            return conn;
        }

        /// <summary>
        /// 命令的 SQL 文字 (存储过程取它存在数据库里的过程体), 已改写成 SQLite 的写法
        /// </summary>
        static string Text(SqliteConnection conn, SqlCommand cmd)
        {
            string sql = cmd.CommandText;
            if (cmd.CommandType == CommandType.StoredProcedure)
            {
                using (SqliteCommand find = conn.CreateCommand())
                {
                    find.CommandText = "SELECT body FROM __procedures WHERE name=@name";
                    find.Parameters.AddWithValue("@name", sql);
                    // A missing procedure raises a SqliteException here, where SQL Server raises a
                    // SqlException. Both derive from DbException.
                    sql = find.ExecuteScalar() as string ?? throw new SqliteException("Could not find stored procedure '" + sql + "'.", 1);
                }
            }
            // ROWLOCK and NOLOCK hints are dropped, so no locking hint has any effect here, unlike
            // on SQL Server.
            sql = Regex.Replace(sql, @"\s*(?:\bWITH\s*)?\(\s*(?:ROWLOCK|NOLOCK)\s*\)", "", I);
            sql = Regex.Replace(sql, @"^(\s*DELETE)\s+(?!FROM\b)", "$1 FROM ", I);
            Match update = Regex.Match(sql, @"^\s*UPDATE\s+(\w+)", I);
            if (update.Success) { sql = Regex.Replace(sql, @"\b" + update.Groups[1].Value + @"\.(?=\w)", "", I); }
            sql = Regex.Replace(sql, @"\bint\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)\s*(?:NOT\s+NULL\s+)?PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", I);
            sql = Regex.Replace(sql, @"\bgetdate\s*\(\s*\)", "strftime('%Y-%m-%d %H:%M:%f','now','localtime')", I);
            sql = MoveToEnd(sql, @"\bSELECT\s+TOP\s+(\d+)\s+", false, " LIMIT ");
            return MoveToEnd(sql, @"\bSELECT\s+(\w+)\s*=(?!=)", true, " AS ");
        }

        /// <summary>
        /// 把 SELECT 后面匹配的部分 (TOP N, alias=) 写成 SQLite 的写法, 放到它所管的部分之后 (LIMIT N, AS alias)
        /// </summary>
        static string MoveToEnd(string sql, string pattern, bool isItem, string keyword)
        {
            for (Match m; (m = Regex.Match(sql, pattern, I)).Success; )
            {
                int start = m.Index + m.Length, end = End(sql, start, isItem);
                sql = sql.Substring(0, m.Index) + "SELECT " + sql.Substring(start, end - start) + keyword + m.Groups[1].Value + sql.Substring(end);
            }
            return sql;
        }

        /// <summary>
        /// 从 start 起的部分在哪里结束: 关闭它所在括号的 ')' 或文字的末尾; isItem 时也止于同一层的 ',' 或 FROM
        /// </summary>
        static int End(string sql, int start, bool isItem)
        {
            int depth = 0;
            bool quoted = false;
            for (int i = start; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'') { quoted = !quoted; }
                else if (quoted) { }
                else if (c == '(') { depth++; }
                else if (c == ')' && depth-- == 0) { return i; }
                else if (isItem && depth == 0 && (c == ',' || From.Match(sql, i).Success)) { return i; }
            }
            return sql.Length;
        }

        static SqliteCommand Command(SqliteConnection conn, SqlCommand cmd, string sql)
        {
            SqliteCommand command = conn.CreateCommand();
            command.CommandText = sql;
            // a Guid goes in as its text, a date and time as text to the millisecond like SQL Server's datetime
            foreach (SqlParameter p in cmd.Parameters)
            {
                object value = p.Value ?? DBNull.Value;
                command.Parameters.AddWithValue(p.ParameterName, value is Guid ? value.ToString() : value is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss.fff") : value);
            }
            return command;
        }

        /// <summary>
        /// 读出一个结果集, 列的类型按表里声明的类型, 重名的列加上序号 (与 SQL Server 读出的相同)
        /// </summary>
        static DataTable Read(SqliteDataReader reader)
        {
            DataTable dt = new DataTable();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string name = reader.GetName(i);
                for (int n = 1; dt.Columns.Contains(name); n++) { name = reader.GetName(i) + n; }
                dt.Columns.Add(name, ClrType(reader.GetDataTypeName(i).ToUpperInvariant()));
            }
            while (reader.Read())
            {
                object[] values = new object[reader.FieldCount];
                for (int i = 0; i < values.Length; i++)
                {
                    Type type = dt.Columns[i].DataType;
                    object value = reader.GetValue(i);
                    values[i] = value is DBNull || type == typeof(object) ? value
                              : type == typeof(Guid) ? Guid.Parse(value.ToString())
                              : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                }
                dt.Rows.Add(values);
            }
            return dt;
        }

        static Type ClrType(string t)
        {
            if (t.StartsWith("UNIQUEIDENTIFIER")) { return typeof(Guid); }
            if (t == "INTEGER" || t.StartsWith("BIGINT")) { return typeof(long); }
            if (t.StartsWith("BIT")) { return typeof(bool); }
            if (t.Contains("INT")) { return typeof(int); }
            if (t.StartsWith("DECIMAL") || t.StartsWith("NUMERIC") || t.Contains("MONEY")) { return typeof(decimal); }
            if (t.StartsWith("FLOAT") || t == "REAL") { return typeof(double); }
            if (t.Contains("DATE")) { return typeof(DateTime); }
            if (t.Contains("CHAR") || t.Contains("TEXT")) { return typeof(string); }
            return typeof(object);
        }
    }
}
