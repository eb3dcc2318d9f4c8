/*
 * Reads and writes rows of the UserType table with the same pattern as Payments. Paged reads go
 * through a Pagination_Currency object and Exec.Pagination_Currencys, and the other operations
 * build SQL text for a new SqlConn. The UserType key column is always written: Insert always lists
 * it, Update always uses it as the WHERE condition, and ParameterElse always adds @UserType as an
 * Int taken from UserType_. Only UserTypeName is optional, and it is included only when non-null,
 * typed VarChar.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.login.DatasInfo.DataLayer.DataClasses;
using Selnotec.SqlProc.Parameter;
using Selnotec.SqlProc;
namespace Selnotec.login.DatasInfo.DataLayer.DBOper
{
    public class UserType
    {

        /// <summary>
        /// Copies the arguments into a new Pagination_Currency and runs Exec.Pagination_Currencys
        /// on it. The object's RecordCount after the call is then copied back into the ref
        /// argument.
        /// </summary>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pagination = new Pagination_Currency();
            pagination.TableName = TableName;
            pagination.Fields = Fields;
            pagination.PKName = PKName;
            pagination.sqlWhere = sqlWhere;
            pagination.sqlSort = sqlSort;
            pagination.IndexPage = IndexPage;
            pagination.PageSize = PageSize;
            pagination.RecordCount = RecordCount;

            DataTable dt = Exec.Pagination_Currencys(pagination);
            RecordCount = pagination.RecordCount;

            return dt;
        }

        /// <summary>
        /// Same as the overload above with the table fixed to UserType. The two shorter Select_
        /// overloads end here.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pagination = new Pagination_Currency();
            pagination.TableName = "UserType";
            pagination.Fields = Fields;
            pagination.PKName = PKName;
            pagination.sqlWhere = sqlWhere;
            pagination.sqlSort = sqlSort;
            pagination.IndexPage = IndexPage;
            pagination.PageSize = PageSize;
            pagination.RecordCount = RecordCount;

            DataTable dt = Exec.Pagination_Currencys(pagination);
            RecordCount = pagination.RecordCount;

            return dt;
        }

        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes "UserType" as the key column name, so here the key column and the table share
            // one name, with * as the field list.
            return Select_("UserType", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty where and sort strings, key column UserType, all fields.
            return Select_("UserType", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// Each clause is appended only when its string is not empty. For example, Select("",
        /// "UserTypeName") runs SELECT * FROM UserType Order by UserTypeName.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string strSql = "SELECT * FROM UserType";

            if (sqlWhere != "")
            {
                strSql = strSql + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                strSql = strSql + " Order by " + Sort;
            }
            dt = new SqlConn().sqlExecute(strSql);

            return dt;
        }

        public static DataTable Select(string sqlWhere)
        {
            // No sort clause is added.
            return UserType.Select(sqlWhere, "");
        }

        public static DataTable Select()
        {
            // Reads the whole table with neither a WHERE nor an Order by clause.
            return UserType.Select("", "");
        }

        public static bool Insert(DataClasses.UserType usertype_obj)
        {
            bool flag = true;
            string strSql = "Insert Into UserType ";
            string From_P = "";
            string From_V = "";

            if (From_P != "")
            {
                From_P += ",UserType";
                From_V += ",@UserType";
            }
            else
            {
                From_P = "UserType";
                From_V = "@UserType";
            }


            if (usertype_obj.UserTypeName != null)
            {
                if (From_P != "")
                {
                    From_P += ",UserTypeName";
                    From_V += ",@UserTypeName";
                }
                else
                {
                    From_P = "UserTypeName";
                    From_V = "@UserTypeName";
                }
            }


            strSql = strSql + " (" + From_P + ")";
            strSql = strSql + " Values (" + From_V + ")";

            SqlCommand cmd = new SqlCommand(strSql);
            // ParameterElse adds @UserType unconditionally and @UserTypeName under the same null
            // check, matching the placeholders written above.
            cmd = UserType.ParameterElse(cmd, usertype_obj);

            // Exceptions from execution are caught, and the caller only sees false.
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                flag = false;
            }

            return flag;

        }

        /// <summary>
        /// Same as the Insert above, with WITH (ROWLOCK) appended after the table name when
        /// isRowlock is true.
        /// </summary>
        public static bool Insert(DataClasses.UserType usertype_obj, bool isRowlock)
        {
            bool flag = true;
            string strSql = "Insert Into UserType ";

            if (isRowlock == true)
            {
                strSql += " WITH (ROWLOCK)";
            }


            string From_P = "";
            string From_V = "";


            if (From_P != "")
            {
                From_P += ",UserType";
                From_V += ",@UserType";
            }
            else
            {
                From_P = "UserType";
                From_V = "@UserType";
            }


            if (usertype_obj.UserTypeName != null)
            {
                if (From_P != "")
                {
                    From_P += ",UserTypeName";
                    From_V += ",@UserTypeName";
                }
                else
                {
                    From_P = "UserTypeName";
                    From_V = "@UserTypeName";
                }
            }


            strSql = strSql + " (" + From_P + ")";
            strSql = strSql + " Values (" + From_V + ")";

            SqlCommand cmd = new SqlCommand(strSql);
            cmd = UserType.ParameterElse(cmd, usertype_obj);

            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                flag = false;
            }

            return flag;

        }

        public static int Update(DataClasses.UserType usertype_obj)
        {
            string strSqlFrom = "";
            string strSqlWhere = "";
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.AddWithValue("@UserType", usertype_obj.UserType_);
            // Overrides the type inferred by AddWithValue, so the key is always sent as Int.
            cmd.Parameters["@UserType"].SqlDbType = SqlDbType.Int;

            if (strSqlWhere != "")
            {
                strSqlWhere += " and UserType=@UserType";

            }
            else
            {
                strSqlWhere += "UserType=@UserType";
            }


            if (usertype_obj.UserTypeName != null)
            {
                cmd.Parameters.AddWithValue("@UserTypeName", usertype_obj.UserTypeName);
                // VarChar here, where the Payments text columns use NVarChar.
                cmd.Parameters["@UserTypeName"].SqlDbType = SqlDbType.VarChar;

                if (strSqlFrom != "")
                {
                    strSqlFrom += ",UserTypeName=@UserTypeName";

                }
                else
                {
                    strSqlFrom += "UserTypeName=@UserTypeName";
                }
            }




            cmd.CommandText = "Update UserType Set " + strSqlFrom + " Where " + strSqlWhere;

            return new SqlConn().sqlUpdate(cmd);

        }

        /// <summary>
        /// Identical to the Update above except for the With(rowlock) hint after the table name
        /// when isRowlock is true.
        /// </summary>
        public static int Update(DataClasses.UserType usertype_obj, bool isRowlock)
        {

            string strSqlFrom = "";
            string strSqlWhere = "";
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.AddWithValue("@UserType", usertype_obj.UserType_);
            cmd.Parameters["@UserType"].SqlDbType = SqlDbType.Int;

            if (strSqlWhere != "")
            {
                strSqlWhere += " and UserType=@UserType";

            }
            else
            {
                strSqlWhere += "UserType=@UserType";
            }


            if (usertype_obj.UserTypeName != null)
            {
                cmd.Parameters.AddWithValue("@UserTypeName", usertype_obj.UserTypeName);
                cmd.Parameters["@UserTypeName"].SqlDbType = SqlDbType.VarChar;

                if (strSqlFrom != "")
                {
                    strSqlFrom += ",UserTypeName=@UserTypeName";

                }
                else
                {
                    strSqlFrom += "UserTypeName=@UserTypeName";
                }
            }


            if (isRowlock == true)
            {
                cmd.CommandText = "Update UserType With(rowlock) Set " + strSqlFrom + " Where " + strSqlWhere;
            }
            else
            {
                cmd.CommandText = "Update UserType Set " + strSqlFrom + " Where " + strSqlWhere;
            }
            return new SqlConn().sqlUpdate(cmd);

        }


        /// <summary>
        /// 修改用户类型表
        /// </summary>
        /// <param name="sqlSet">SET</param>
        /// <param name="sqlWhere">WHERE</param>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both strings are placed after Set and Where exactly as given, as complete SQL
            // fragments.
            string strSql = "Update UserType Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(strSql);

        }

        /// <summary>
        /// 修改用户类型表
        /// </summary>
        /// <param name="sqlSet">SET</param>
        /// <param name="setParameters">SET的参数</param>
        /// <param name="sqlWhere">WHERE参数</param>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string strSql = "Update UserType Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(strSql);
            // Each parameter is recreated by name, SqlDbType and Size, with its value then copied
            // over, because a SqlParameter cannot belong to two commands' collections at once. The
            // command text of setParameters is not used.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);

        }


        /// <summary>
        /// 修改用户类型表
        /// </summary>
        /// <param name="sqlSet">SET</param>
        /// <param name="sqlWhere">WHERE</param>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string strSql = "";
            if (isRowlock == true)
            {
                // The ROWLOCK hint sits between the table name and Set; the else branch matches
                // Update(sqlSet, sqlWhere).
                strSql = "Update UserType WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update UserType Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(strSql);

        }

        /// <summary>
        /// 修改用户类型表
        /// </summary>
        /// <param name="sqlSet">SET</param>
        /// <param name="setParameters">SET的参数</param>
        /// <param name="sqlWhere">WHERE参数</param>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Row-lock choice as above, plus the same parameter copying as Update(sqlSet,
            // setParameters, sqlWhere).
            string strSql = "";
            if (isRowlock == true)
            {
                strSql = "Update UserType WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update UserType Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(strSql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);

        }

        public static int Delete(string sqlWhere)
        {
            // DELETE without FROM is accepted by T-SQL; the caller's condition is appended exactly
            // as given.
            string strSql = "Delete UserType Where " + sqlWhere;

            return new SqlConn().sqlUpdate(strSql);

        }

        /// <summary>
        /// 增加参数
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="usertype_obj">DATA</param>
        /// <returns>SqlCommand</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.UserType usertype_obj)
        {

            // Added with no null check, unlike UserTypeName, and typed Int in place of whatever
            // AddWithValue inferred.
            cmd.Parameters.AddWithValue("@UserType", usertype_obj.UserType_);
            cmd.Parameters["@UserType"].SqlDbType = SqlDbType.Int;

            if (usertype_obj.UserTypeName != null)
            {
                cmd.Parameters.AddWithValue("@UserTypeName", usertype_obj.UserTypeName);
                cmd.Parameters["@UserTypeName"].SqlDbType = SqlDbType.VarChar;
            }


            // Returns the same command instance it received, now with these parameters added.
            return cmd;

        }
    }
}
