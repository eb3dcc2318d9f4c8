// Stand-in for the maker's library Selnotec.PMethod (Sql.SqlConn, Sql.SqlConns) and for SQL Server behind it:
// the commands that the project builds run on SQLite through SqlServer (SqlServer.cs).
using System.Data;
using System.Data.SqlClient;

namespace Selnotec.PMethod.Sql
{
    /// <summary>
    /// 数据库连接(写库)
    /// </summary>
    public class SqlConn
    {
        /// <summary>
        /// 执行查询,返回数据表
        /// </summary>
        public DataTable sqlExecute(string sqlStr)
        {
            return sqlExecute(new SqlCommand(sqlStr));
        }

        /// <summary>
        /// 执行查询,返回数据表
        /// </summary>
        public DataTable sqlExecute(SqlCommand cmd)
        {
            return SqlServer.Execute(cmd).Tables[0];
        }

        /// <summary>
        /// 执行修改,返回受影响的行数
        /// </summary>
        public int sqlUpdate(string sqlStr)
        {
            return sqlUpdate(new SqlCommand(sqlStr));
        }

        /// <summary>
        /// 执行修改,返回受影响的行数
        /// </summary>
        public int sqlUpdate(SqlCommand cmd)
        {
            return SqlServer.Update(cmd);
        }
    }

    /// <summary>
    /// 读写分离的数据库连接
    /// </summary>
    public class SqlConns
    {
        /// <summary>
        /// 1 读库, 0 写库 (这里两者是同一个数据库)
        /// </summary>
        public int isReadOnly;

        /// <summary>
        /// 执行查询,返回数据表
        /// </summary>
        public DataTable sqlExecute(SqlCommand cmd)
        {
            return SqlServer.Execute(cmd).Tables[0];
        }

        /// <summary>
        /// 执行命令,返回 object[],[0] 是结果的 DataSet
        /// </summary>
        public object[] ExecProcedures(SqlCommand cmd)
        {
            return new object[] { SqlServer.Execute(cmd) };
        }

        /// <summary>
        /// 关闭连接 (每条命令都用自己的连接, 这里不需要做什么)
        /// </summary>
        public void SqlClose()
        {
        }
    }
}
