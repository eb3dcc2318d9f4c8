/*
 * Static methods read, add, change and delete rows of the w_UserLogin table. The three paged
 * Select_ overloads all end in the first one, which fills a Pagination_Currency object and hands
 * it to Exec.Pagination_Currencys; that same object carries the total row count back. Update and
 * Insert build their column lists from the object's fields, leaving out text fields that are null,
 * and bind every value as a parameter. The paged filter and sort strings and Delete's condition go
 * into the SQL exactly as given. The class holds no fields, and each method makes a new SqlConn
 * for its one command.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc.Parameter;
using Selnotec.SqlProc;
using System.Data.Common;

namespace Selnotec.login.DatasInfo.DataLayer.DBOper
{
    public class UserLogin
    {
        #region 公共查询(分页版)
        /// <summary>
        /// 获取数据列表(分页版) 实体类
        /// </summary>
        /// <param name="TableName">查询表名</param>
        /// <param name="PKName">主键字段名(主键字段名的排序一定要在 sqlSort 变量的首位)</param>
        /// <param name="Fields">查询字段列表字符串[如:  "customer_id,customer_desc,time_send"]</param>
        /// <param name="sqlWhere">查询条件[如: "cost_id='3'" / ""]</param>
        /// <param name="sqlSort">查询排序[如:  "time_recv,cost_id desc"]</param>
        /// <param name="IndexPage">当前第X页码[如:0/1/2/3]</param>
        /// <param name="PageSize">当前页的每页记录数量[如: 20]</param>
        /// <param name="RecordCount">查询记录总数</param>
        /// <returns></returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize,  out int RecordCount)
        {
            Pagination_Currency pag_cur = new Pagination_Currency();
            pag_cur.TableName = TableName;
            pag_cur.Fields = Fields;
            pag_cur.PKName = PKName;
            pag_cur.sqlWhere = sqlWhere;
            pag_cur.sqlSort = sqlSort;
            pag_cur.IndexPage = IndexPage;
            pag_cur.PageSize = PageSize;

            // Besides returning the page, this call writes the total count into
            // pag_cur.RecordCount, so the count can only be read from the object after it returns.
            DataTable retDataTable = Exec.Pagination_Currencys(pag_cur);

            RecordCount = pag_cur.RecordCount;//获得返回记录总数
            return retDataTable;
        }

        /// <summary>
        /// 获取数据列表(分页版) 实体类
        /// </summary>
        /// <param name="sqlWhere">查询条件[如: "cost_id='3'" / ""]</param>
        /// <param name="sqlSort">查询排序[如:  "time_recv,cost_id desc"]</param>
        /// <param name="IndexPage">当前第X页码[如:0/1/2/3]</param>
        /// <param name="PageSize">当前页的每页记录数量[如: 20]</param>
        /// <param name="RecordCount">查询记录总数</param>
        /// <returns></returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, out int RecordCount)
        {
            // The table name and the UserID key column come from DataMap, and every column is
            // selected, so only the filter, order and page change between calls.
            return Select_(DataMap.w_UserLogin.__TableName, DataMap.w_UserLogin.UserID, "*", sqlWhere, sqlSort, IndexPage, PageSize, out RecordCount);
        }

        /// <summary>
        /// 获取数据列表(分页版) 实体类
        /// </summary>
        /// <param name="IndexPage">当前第X页码[如:0/1/2/3]</param>
        /// <param name="PageSize">当前页的每页记录数量[如: 20]</param>
        /// <param name="RecordCount">查询记录总数</param>
        /// <returns></returns>
        public static DataTable Select_(int IndexPage, int PageSize, out int RecordCount)
        {
            // Same as the overload above, with empty filter and sort strings.
            return Select_(DataMap.w_UserLogin.__TableName, DataMap.w_UserLogin.UserID, "*", "", "", IndexPage, PageSize, out RecordCount);

        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="obj">对象参数</param>
        /// <returns></returns>
        public static int Update(Selnotec.login.DatasInfo.DataLayer.DataClasses.w_UserLogin obj)
        {
            string field = "";//修改的字段
            string where = "";//修改的条件

            // Parameters are added while each part of the statement is chosen, and the command
            // text is built only at the end, once both lists are complete.
            SqlCommand cmd = new SqlCommand();


            //UserID
            cmd.Parameters.AddWithValue("@UserID", obj.UserID);
            // UserID is always bound and always in the WHERE, so the UPDATE always has a
            // condition. Because where is still empty here, the else branch is the one taken.
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.BigInt;
            if (where != "")
            {
                where = where + " and UserID=@UserID";
            }
            else
            {
                where = "UserID=@UserID";
            }
            //UserGUID
            if (obj.UserGUID != null)
            {
                // A non-null UserGUID becomes a second condition, so only a row matching both
                // values changes. For example: "UserID=@UserID and UserGUID=@UserGUID". With a
                // null GUID the row is found by UserID alone.
                cmd.Parameters.AddWithValue("@UserGUID", obj.UserGUID);
                cmd.Parameters["@UserGUID"].SqlDbType = SqlDbType.NVarChar;
                where = where + " and UserGUID=@UserGUID";
            }
            //LastAccessTime
            cmd.Parameters.AddWithValue("@LastAccessTime", obj.LastAccessTime);
            // LastAccessTime is written whatever its value, so field is never empty when the
            // statement is built.
            cmd.Parameters["@LastAccessTime"].SqlDbType = SqlDbType.DateTime;
            if (field != "")
            {
                field = field + ",LastAccessTime=@LastAccessTime";
            }
            else
            {
                field = "LastAccessTime=@LastAccessTime";
            }
            //UserIP
            if (obj.UserIP != null)
            {
                // A null UserIP leaves the column out of SET and keeps the stored value rather
                // than writing NULL. With every field set the text is "UPDATE w_UserLogin Set
                // LastAccessTime=@LastAccessTime,UserIP=@UserIP Where UserID=@UserID and
                // UserGUID=@UserGUID".
                cmd.Parameters.AddWithValue("@UserIP", obj.UserIP);
                cmd.Parameters["@UserIP"].SqlDbType = SqlDbType.NVarChar;
                if (field != "")
                {
                    field = field + ",UserIP=@UserIP";
                }
                else
                {
                    field = "UserIP=@UserIP";
                }
            }
            cmd.CommandText = "UPDATE w_UserLogin Set " + field + " Where " + where;
            // Unlike Insert, errors from the command are not caught here and reach the caller.
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="obj">对象参数</param>
        /// <returns></returns>
        public static bool Insert(Selnotec.login.DatasInfo.DataLayer.DataClasses.w_UserLogin obj)
        {
            bool ret = true;
            string str = "INSERT INTO w_UserLogin ";
            string field = "";//field为字段集合;
            string fieldValue = "";//fieldValue为字段值集合;

            //UserID
            if (field != "")
            {
                field += ",UserID";
                fieldValue += ",@UserID";
            }
            else
            {
                // field starts empty, so UserID always takes this branch and opens both lists.
                field = "UserID";
                fieldValue = "@UserID";
            }
            //UserGUID
            if (obj.UserGUID != null)
            {
                // When UserGUID is null the column is left out. @UserGUID is still added as a
                // parameter further down, but the text does not refer to it.
                if (field != "")
                {
                    field += ",UserGUID";
                    fieldValue += ",@UserGUID";
                }
                else
                {
                    field = "UserGUID";
                    fieldValue = "@UserGUID";
                }
            }
            //LoginTime
            if (field != "")
            {
                // LoginTime is always inserted, and its value is the current time set below, not a
                // field of obj.
                field += ",LoginTime";
                fieldValue += ",@LoginTime";
            }
            else
            {
                field = "LoginTime";
                fieldValue = "@LoginTime";
            }
            //LastAccessTime
            if (field != "")
            {
                field += ",LastAccessTime";
                fieldValue += ",@LastAccessTime";
            }
            else
            {
                field = "LastAccessTime";
                fieldValue = "@LastAccessTime";
            }
            //UserIP
            if (obj.UserIP != null)
            {
                if (field != "")
                {
                    field += ",UserIP";
                    fieldValue += ",@UserIP";
                }
                else
                {
                    field = "UserIP";
                    fieldValue = "@UserIP";
                }
            }

            // With every field set this gives "INSERT INTO w_UserLogin
            // (UserID,UserGUID,LoginTime,LastAccessTime,UserIP) Values
            // (@UserID,@UserGUID,@LoginTime,@LastAccessTime,@UserIP)".
            str = str + " (" + field + ")";
            str = str + " Values (" + fieldValue + ")";

            SqlCommand cmd = new SqlCommand(str);
            cmd.Parameters.AddWithValue("@UserID", obj.UserID);
            cmd.Parameters.AddWithValue("@UserGUID", obj.UserGUID);
            cmd.Parameters.AddWithValue("@LoginTime", DateTime.Now);
            cmd.Parameters.AddWithValue("@LastAccessTime", obj.LastAccessTime);
            cmd.Parameters.AddWithValue("@UserIP", (object)obj.UserIP ?? DBNull.Value);
            //插入			
            try
            {
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch (DbException)
            {
                // Only a DbException turns into false. Other exceptions propagate, and the
                // affected-row count is not looked at, so true just means the command ran without
                // a database error.
                ret = false;
            }

            return ret;
        }

        public static int Delete(string WhereStr)
        {
            // WhereStr is appended unchanged, so the caller passes the whole condition, such as
            // "UserID=5". An empty string leaves the statement ending in WHERE.
            string delSql = "DELETE FROM w_UserLogin WHERE " + WhereStr;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(delSql);
        }
        #endregion

        #region 数据查询
        /// <summary>
        /// 查询w_UserLogin
        /// </summary>
        /// <param name="uid">用户ID，若无则为0</param>
        /// <param name="guid">GUID字符串,若无则为""</param>
        /// <returns>返回DataTable</returns>
        public static DataTable Select(int uid, string guid)
        {
            // uid goes into the text as a number while guid is bound. Both conditions always
            // apply, so uid 0 with guid "" matches only rows whose UserID is 0 and whose GUID is
            // empty, not every row.
            string sqlWhere = " UserID = " + uid + " and UserGUID = @UserGUID";

            DataTable Dt = new DataTable();

            string sql = "SELECT * FROM w_UserLogin";
            // sqlWhere is never empty at this point, so the WHERE is always added.
            if (sqlWhere != "")
            {
                sql = sql + " WHERE " + sqlWhere;
            }

            SqlCommand cmd = new SqlCommand(sql);
            // A null guid is bound as "", so the parameter always has a value.
            cmd.Parameters.AddWithValue("@UserGUID", guid ?? "");
            cmd.Parameters["@UserGUID"].SqlDbType = SqlDbType.NVarChar;
            Dt = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(cmd);

            return Dt;
        }

        public static DataTable Select()
        {
            // Reads the whole table with no filter and no order.
            string sql = "SELECT * FROM w_UserLogin";
            return new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sql);
        }
        #endregion
    }
}
