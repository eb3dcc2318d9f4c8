/*
 * Builds a parameterized SELECT that matches each field to its value, joined with and, and returns
 * the rows, or null when none match.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.login.DatasInfo.BusinessLayer.Validation.DO
{
    /// <summary>
    /// 按字段值取表中的数据
    /// </summary>
    public class w_GetData
    {
        /// <summary>
        /// 取表中字段等于给定值的行(值作为参数)
        /// </summary>
        /// <param name="fields">字段名</param>
        /// <param name="values">与字段对应的值</param>
        /// <param name="table">表名</param>
        /// <returns>符合的行,没有时返回 null</returns>
        public static DataTable GetTableDataByTableID(string[] fields, object[] values, string table)
        {
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            for (int i = 0; i < fields.Length; i++)
            {
                cmd.Parameters.AddWithValue("@" + fields[i], values[i]);
                if (sqlWhere != "") { sqlWhere += " and "; }
                // fields[i] pairs with values[i], so {UserID, UserGUID} gives UserID=@UserID and
                // UserGUID=@UserGUID; a values array shorter than fields throws.
                sqlWhere += fields[i] + "=@" + fields[i];
            }
            cmd.CommandText = "SELECT * FROM " + table + " WHERE " + sqlWhere;

            DataTable dt = new SqlConn().sqlExecute(cmd);
            // Callers must test for null, not for an empty table.
            return dt.Rows.Count > 0 ? dt : null;
        }
    }
}
