// Stand-in for the maker's library Selnotec.SqlProc (Exec, Parameter.Pagination_Currency) and the paging
// procedure that it calls on SQL Server: here the page is read from SQLite through SqlConn.
using System;
using System.Data;
using Selnotec.PMethod.Sql;

namespace Selnotec.SqlProc.Parameter
{
    /// <summary>
    /// 通用分页存储过程的参数
    /// </summary>
    public class Pagination_Currency
    {
        public string TableName;
        public string Fields;
        public string PKName;
        public string sqlWhere;
        public string sqlSort;
        /// <summary>显示第几页(此值大于0)</summary>
        public int IndexPage;
        /// <summary>每页显示的数据数(此值大于0)</summary>
        public int PageSize;
        /// <summary>数据总数(返回值)</summary>
        public int RecordCount;
    }
}

namespace Selnotec.SqlProc
{
    /// <summary>
    /// 执行存储过程
    /// </summary>
    public class Exec
    {
        /// <summary>
        /// 通用分页: 返回第 IndexPage 页, 并把符合条件的总数写入 param.RecordCount
        /// </summary>
        public static DataTable Pagination_Currencys(Parameter.Pagination_Currency param)
        {
            string where = string.IsNullOrEmpty(param.sqlWhere) ? "" : " Where " + param.sqlWhere;
            string sort = string.IsNullOrEmpty(param.sqlSort) ? param.PKName : param.sqlSort;
            SqlConn conn = new SqlConn();
            param.RecordCount = Convert.ToInt32(conn.sqlExecute("Select Count(*) From " + param.TableName + where).Rows[0][0]);
            return conn.sqlExecute("Select " + param.Fields + " From " + param.TableName + where + " Order By " + sort
                + " Limit " + param.PageSize + " Offset " + (param.IndexPage - 1) * param.PageSize);
        }
    }
}
