/*
 * Reads and writes the w_UserLogin table. Paged reads copy their arguments into a
 * Pagination_Currency object, hand it to Exec.Pagination_Currencys, and read the total count back
 * from it. Plain selects, inserts, updates and deletes build SQL text and run it through a new
 * SqlConn, either as a string or as a SqlCommand. The row-based Insert and Update overloads read a
 * DataClasses.w_UserLogin entity and include a column only when its value passes a usability
 * check; for Insert, ParameterElse supplies the matching parameters. Every method is static and no
 * state is kept between calls.
 */
using System;
using System.Data;
using Selnotec.PMethod.Sql;
using Selnotec.login.DatasInfo.DataLayer.DataClasses;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using System.Data.SqlClient;

namespace Selnotec.login.DatasInfo.DataLayer.DBOper
{	/// <summary>
    /// w_UserLogin 的摘要说明。
	/// </summary>
    public class w_UserLogin
	{

        #region 分页处理

        /// <summary>
        /// 指定 数据表,比对字段,调用方式;
        /// </summary>
        /// <param name="TableName">指定名称</param>
        /// <param name="PKName">比对字段</param>
        /// <param name="Fields">要查询的字段，用逗号隔开</param>
        /// <param name="sqlWhere">条件语句式中不需要加where关键字</param>
        /// <param name="sqlSort">用于排序的字段语句中不需要加Order by关键字</param>
        /// <param name="IndexPage">指定页数；注：此值大于0</param>
        /// <param name="PageSize">指定页的大小；注：此值大于0</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>返回 DataTable</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Each call builds its own parameter object and copies every argument into it
            // unchanged, including the incoming RecordCount; nothing is validated here, so page
            // index and size reach the pager exactly as given.
            Pagination_Currency ParmPagination = new Pagination_Currency();

            ParmPagination.TableName=TableName;
            ParmPagination.Fields=Fields;
            ParmPagination.PKName=PKName;
            ParmPagination.sqlWhere=sqlWhere;
            ParmPagination.sqlSort=sqlSort;
            ParmPagination.IndexPage=IndexPage;
            ParmPagination.PageSize=PageSize;
            ParmPagination.RecordCount=RecordCount;

            // Exec.Pagination_Currencys runs the paged query for this object and returns the
            // requested page as a DataTable; the same object is read again afterwards for the
            // total count.
            DataTable objTable = Exec.Pagination_Currencys(ParmPagination);

            // RecordCount is an int copied into the object by value, so this copy back into the
            // ref parameter is the only way the total reaches the caller; without it the caller
            // would only see the value it passed in.
            RecordCount = ParmPagination.RecordCount;

            return objTable;
        }


        /// <summary>
        /// Table: w_UserLogin,比对字段,指定调用方式;
        /// </summary>
        /// <param name="PKName">比对字段</param>
        /// <param name="Fields">要查询的字段，用逗号隔开</param>
        /// <param name="sqlWhere">条件语句式中不需要加where关键字</param>
        /// <param name="sqlSort">用于排序的字段语句中不需要加Order by关键字</param>
        /// <param name="IndexPage">指定页数；注：此值大于0</param>
        /// <param name="PageSize">指定页的大小；注：此值大于0</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>返回 DataTable</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Same flow as the overload above, except the table name is fixed to w_UserLogin
            // instead of coming from the caller.
            Pagination_Currency ParmPagination = new Pagination_Currency();

            ParmPagination.TableName="w_UserLogin";
            ParmPagination.Fields=Fields;
            ParmPagination.PKName=PKName;
            ParmPagination.sqlWhere=sqlWhere;
            ParmPagination.sqlSort=sqlSort;
            ParmPagination.IndexPage=IndexPage;
            ParmPagination.PageSize=PageSize;
            ParmPagination.RecordCount=RecordCount;

            DataTable objTable = Exec.Pagination_Currencys(ParmPagination);

            RecordCount = ParmPagination.RecordCount;

            return objTable;
        }


        /// <summary>
        /// 指定条件参数，用于分页;
        /// </summary>
        /// <param name="sqlWhere">条件语句式中不需要加where关键字</param>
        /// <param name="sqlSort">用于排序的字段语句中不需要加Order by关键字</param>
        /// <param name="IndexPage">指定页数；注：此值大于0</param>
        /// <param name="PageSize">指定页的大小；注：此值大于0</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>返回 DataTable</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Defaults the compare key to UserGUID and the field list to "*", so all columns are
            // returned; RecordCount is passed through by ref so the total reaches this caller too.
            return Select_("UserGUID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }


        /// <summary>
        /// 不带任何参数，用于分页;
        /// </summary>
        /// <param name="IndexPage">指定页数；注：此值大于0</param>
        /// <param name="PageSize">指定页的大小；注：此值大于0</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>返回 DataTable</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Forwards empty strings for the filter and the sort, with the same UserGUID key and
            // "*" field list as the overload above.
            return Select_("UserGUID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        #endregion 分页处理 End;


        #region 基本操作

        /// <summary>
        /// 指定sqlWhere条件，Sort排序字段，返回DataTable
        /// </summary>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt_ = new DataTable();

            string sqlSelect = "SELECT * FROM w_UserLogin";

            // An empty string skips its clause. For example, Select("UserID=5", "LoginTime desc")
            // runs SELECT * FROM w_UserLogin WHERE UserID=5 Order by LoginTime desc, and
            // Select("", "") runs SELECT * FROM w_UserLogin.
            if (sqlWhere != "")
            {
                sqlSelect += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlSelect += " Order by " + Sort;
            }

            // A new SqlConn is created for every call; its sqlExecute result table is what this
            // method returns.
            SqlConn oSqlConn = new SqlConn();
            dt_ = oSqlConn.sqlExecute(sqlSelect);

            return dt_;
        }
        /// <summary>
        /// 指定sqlWhere条件，返回DataTable
        /// </summary>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere)
        {
            // Passes an empty sort string, so no Order by clause is appended.
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// 返回一个表w_UserLogin的平行信息
        /// </summary>
        /// <returns></returns>
        public static DataTable Select()
        {
            // Both fragments are empty, so the statement is a bare SELECT * over the whole table.
            return Select("", "");
        }



        /// <summary>
        /// 表w_UserLogin插入数据
        /// </summary>
        /// <param name="w_userlogin_obj">w_UserLogin对象实体</param>
        /// <returns></returns>
        public static bool Insert(DataClasses.w_UserLogin w_userlogin_obj)
        {
            // This flag starts true and only the catch below sets it to false, so the result tells
            // whether the statement ran without an exception, not how many rows were written.
            bool IsRight = true;
            SqlCommand cmd;

            string sql = "Insert Into w_UserLogin ";

            string Field = "";
            string Value = "";

            // UserID is always placed first in the column list, whatever its value, and
            // ParameterElse always adds @UserID to match.
            if (Field != "")
            {
                Field += ",UserID";
                Value += ",@UserID";
            }
            else
            {
                Field = "UserID";
                Value = "@UserID";
            }
            // A null UserGUID leaves the column out of both the column list and the values list,
            // so no @UserGUID placeholder appears in the statement.
            if (w_userlogin_obj.UserGUID != null)
            {
                if (Field != "")
                {
                    Field += ",UserGUID";
                    Value += ",@UserGUID";
                }
                else
                {
                    Field = "UserGUID";
                    Value = "@UserGUID";
                }
            }
            // Dates at or before 1753-01-02 count as unset and the column is left out. The SQL
            // Server datetime type starts at 1753-01-01, so a default DateTime value would be out
            // of range if it were sent.
            if (w_userlogin_obj.LoginTime >  Convert.ToDateTime("1753-01-02"))
            {
                if (Field != "")
                {
                    Field += ",LoginTime";
                    Value += ",@LoginTime";
                }
                else
                {
                    Field = "LoginTime";
                    Value = "@LoginTime";
                }
            }
            if (w_userlogin_obj.LastAccessTime >  Convert.ToDateTime("1753-01-02"))
            {
                if (Field != "")
                {
                    Field += ",LastAccessTime";
                    Value += ",@LastAccessTime";
                }
                else
                {
                    Field = "LastAccessTime";
                    Value = "@LastAccessTime";
                }
            }
            // A null UserIP is omitted the same way as a null UserGUID.
            if (w_userlogin_obj.UserIP != null)
            {
                if (Field != "")
                {
                    Field += ",UserIP";
                    Value += ",@UserIP";
                }
                else
                {
                    Field = "UserIP";
                    Value = "@UserIP";
                }
            }

            // Field and Value are comma lists built in the same order. With every member set, the
            // statement becomes Insert Into w_UserLogin
            // (UserID,UserGUID,LoginTime,LastAccessTime,UserIP) Values
            // (@UserID,@UserGUID,@LoginTime,@LastAccessTime,@UserIP).
            sql += " (" + Field + ")";
            sql += " Values (" + Value + ")";
            
            cmd = new SqlCommand(sql);
            // ParameterElse applies the same inclusion tests as the lists above. Each placeholder
            // in the SQL needs a parameter of that name, so changing a test in only one place
            // makes execution fail.
            cmd = ParameterElse(cmd, w_userlogin_obj);

            // Any exception from creating the connection or running the command is caught and
            // reported only as a false return.
            try
            {
                SqlConn oSqlConn = new SqlConn();
                oSqlConn.sqlUpdate(cmd);
            }
            catch
            {
                IsRight = false;
            }
            return IsRight;
        }
        
        /// <summary>
        /// 表w_UserLogin插入数据
        /// </summary>
        /// <param name="w_userlogin_obj">w_UserLogin对象实体</param>
        /// <returns></returns>
        public static bool Insert(DataClasses.w_UserLogin w_userlogin_obj, bool isRowlock)
        {
            bool IsRight = true;
            SqlCommand cmd;

            string sql = "Insert Into w_UserLogin ";
            // The hint goes straight after the table name, before the column list: Insert Into
            // w_UserLogin  WITH (ROWLOCK) (UserID,...) Values (...). The rest of the column and
            // parameter logic repeats the other Insert, so a change to one belongs in both.
            if (isRowlock)
            {
                sql += " WITH (ROWLOCK)";
            }

            string Field = "";
            string Value = "";

            if (Field != "")
            {
                Field += ",UserID";
                Value += ",@UserID";
            }
            else
            {
                Field = "UserID";
                Value = "@UserID";
            }
            if (w_userlogin_obj.UserGUID != null)
            {
                if (Field != "")
                {
                    Field += ",UserGUID";
                    Value += ",@UserGUID";
                }
                else
                {
                    Field = "UserGUID";
                    Value = "@UserGUID";
                }
            }
            if (w_userlogin_obj.LoginTime >  Convert.ToDateTime("1753-01-02"))
            {
                if (Field != "")
                {
                    Field += ",LoginTime";
                    Value += ",@LoginTime";
                }
                else
                {
                    Field = "LoginTime";
                    Value = "@LoginTime";
                }
            }
            if (w_userlogin_obj.LastAccessTime >  Convert.ToDateTime("1753-01-02"))
            {
                if (Field != "")
                {
                    Field += ",LastAccessTime";
                    Value += ",@LastAccessTime";
                }
                else
                {
                    Field = "LastAccessTime";
                    Value = "@LastAccessTime";
                }
            }
            if (w_userlogin_obj.UserIP != null)
            {
                if (Field != "")
                {
                    Field += ",UserIP";
                    Value += ",@UserIP";
                }
                else
                {
                    Field = "UserIP";
                    Value = "@UserIP";
                }
            }

            sql += " (" + Field + ")";
            sql += " Values (" + Value + ")";
            
            cmd = new SqlCommand(sql);
            // ParameterElse adds parameters to this command and returns the same instance, using
            // the same tests that chose the columns above.
            cmd = ParameterElse(cmd, w_userlogin_obj);

            // As in the other Insert, a failure becomes false instead of propagating.
            try
            {
                SqlConn oSqlConn = new SqlConn();
                oSqlConn.sqlUpdate(cmd);
            }
            catch
            {
                IsRight = false;
            }
            return IsRight;
        }


        /// <summary>
        /// 指定对象实体,更新表中信息
        /// </summary>
        /// <param name="w_userlogin_obj">具体对象(sqlWhere条件不能为空)</param>
        /// <returns>返回受影响的行数</returns>
        public static int Update(DataClasses.w_UserLogin w_userlogin_obj)
        {
            // The SET list and the WHERE clause are built separately. UserID, LoginTime and
            // LastAccessTime are always assigned, and UserIP only when it is non-null. UserGUID is
            // used only to find the row and is never assigned.
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.AddWithValue("@UserID", w_userlogin_obj.UserID);
            // AddWithValue infers a database type from the .NET value; setting SqlDbType
            // afterwards fixes the type that is sent instead.
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;

            if (sqlSet != "")
            {
                sqlSet += ",UserID=@UserID";
            }
            else
            {
                sqlSet += "UserID=@UserID";
            }
            // With a UserGUID set and UserIP null, the statement becomes Update w_UserLogin Set
            // UserID=@UserID,LoginTime=@LoginTime,LastAccessTime=@LastAccessTime Where
            // UserGUID=@UserGUID.
            if (w_userlogin_obj.UserGUID != null)
            {
                cmd.Parameters.AddWithValue("@UserGUID", w_userlogin_obj.UserGUID);
                cmd.Parameters["@UserGUID"].SqlDbType = SqlDbType.UniqueIdentifier;

                if (sqlWhere != "")
                {
                    sqlWhere += " and UserGUID=@UserGUID";
                }
                else
                {
                    sqlWhere += "UserGUID=@UserGUID";
                }
            }
            // Unlike Insert and ParameterElse, there is no 1753-01-02 check here, so both date
            // columns are always written with whatever the entity holds.
            cmd.Parameters.AddWithValue("@LoginTime", w_userlogin_obj.LoginTime);
            cmd.Parameters["@LoginTime"].SqlDbType = SqlDbType.DateTime;

            if (sqlSet != "")
            {
                sqlSet += ",LoginTime=@LoginTime";
            }
            else
            {
                sqlSet += "LoginTime=@LoginTime";
            }
            cmd.Parameters.AddWithValue("@LastAccessTime", w_userlogin_obj.LastAccessTime);
            cmd.Parameters["@LastAccessTime"].SqlDbType = SqlDbType.DateTime;

            if (sqlSet != "")
            {
                sqlSet += ",LastAccessTime=@LastAccessTime";
            }
            else
            {
                sqlSet += "LastAccessTime=@LastAccessTime";
            }
            if (w_userlogin_obj.UserIP != null)
            {
                cmd.Parameters.AddWithValue("@UserIP", w_userlogin_obj.UserIP);
                cmd.Parameters["@UserIP"].SqlDbType = SqlDbType.NVarChar;

                if (sqlSet != "")
                {
                    sqlSet += ",UserIP=@UserIP";
                }
                else
                {
                    sqlSet += "UserIP=@UserIP";
                }
            }

            // The parameters are already attached to cmd, so only the text is set here; the method
            // returns whatever sqlUpdate reports, and any exception goes to the caller instead of
            // being caught.
            cmd.CommandText = "Update w_UserLogin Set " + sqlSet + " Where " + sqlWhere;

            SqlConn oSqlConn = new SqlConn();
            return oSqlConn.sqlUpdate(cmd);
        }

        /// <summary>
        /// 指定对象实体,更新表中信息
        /// </summary>
        /// <param name="w_userlogin_obj">具体对象(sqlWhere条件不能为空)</param>
        /// <returns>返回受影响的行数</returns>
        public static int Update(DataClasses.w_UserLogin w_userlogin_obj, bool isRowlock)
        {
            // Builds the same SET and WHERE lists as the Update overload above; only the table
            // hint differs.
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.AddWithValue("@UserID", w_userlogin_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;

            if (sqlSet != "")
            {
                sqlSet += ",UserID=@UserID";
            }
            else
            {
                sqlSet += "UserID=@UserID";
            }
            if (w_userlogin_obj.UserGUID != null)
            {
                cmd.Parameters.AddWithValue("@UserGUID", w_userlogin_obj.UserGUID);
                cmd.Parameters["@UserGUID"].SqlDbType = SqlDbType.UniqueIdentifier;

                if (sqlWhere != "")
                {
                    sqlWhere += " and UserGUID=@UserGUID";
                }
                else
                {
                    sqlWhere += "UserGUID=@UserGUID";
                }
            }
            cmd.Parameters.AddWithValue("@LoginTime", w_userlogin_obj.LoginTime);
            cmd.Parameters["@LoginTime"].SqlDbType = SqlDbType.DateTime;

            if (sqlSet != "")
            {
                sqlSet += ",LoginTime=@LoginTime";
            }
            else
            {
                sqlSet += "LoginTime=@LoginTime";
            }
            cmd.Parameters.AddWithValue("@LastAccessTime", w_userlogin_obj.LastAccessTime);
            cmd.Parameters["@LastAccessTime"].SqlDbType = SqlDbType.DateTime;

            if (sqlSet != "")
            {
                sqlSet += ",LastAccessTime=@LastAccessTime";
            }
            else
            {
                sqlSet += "LastAccessTime=@LastAccessTime";
            }
            if (w_userlogin_obj.UserIP != null)
            {
                cmd.Parameters.AddWithValue("@UserIP", w_userlogin_obj.UserIP);
                cmd.Parameters["@UserIP"].SqlDbType = SqlDbType.NVarChar;

                if (sqlSet != "")
                {
                    sqlSet += ",UserIP=@UserIP";
                }
                else
                {
                    sqlSet += "UserIP=@UserIP";
                }
            }

            // With(rowlock) sits between the table name and Set, for example Update w_UserLogin
            // With(rowlock) Set UserID=@UserID,... Where UserGUID=@UserGUID.
            if (isRowlock)
            {
                cmd.CommandText = "Update w_UserLogin With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update w_UserLogin Set " + sqlSet + " Where " + sqlWhere;
            }

            SqlConn oSqlConn = new SqlConn();
            return oSqlConn.sqlUpdate(cmd);
        }


        /// <summary>
        /// 指定set,where 条件。更新该表信息
        /// </summary>
        /// <param name="sqlSet">不需要加set关键字</param>
        /// <param name="sqlWhere">不需要加Where关键字</param>
        /// <returns>返回受影响的行数</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are inserted as given, so any values in them must already be written
            // as SQL. For example, Update("UserIP='x'", "UserID=5") runs Update w_UserLogin Set
            // UserIP='x' Where UserID=5.
            string sql = "Update w_UserLogin Set " + sqlSet + " Where " + sqlWhere;

            SqlConn oSqlConn = new SqlConn();
            return oSqlConn.sqlUpdate(sql);
        }


        /// <summary>
        /// 指定set,where 条件。更新该表信息
        /// </summary>
        /// <param name="sqlSet">不需要加set关键字</param>
        /// <param name="sqlWhere">不需要加Where关键字</param>
        /// <returns>返回受影响的行数</returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // The caller's fragments may name parameters such as @x, whose values come from
            // setParameters.
            string sql = "Update w_UserLogin Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sql);

            // setParameters only carries parameters, and its own command text is ignored. Each
            // parameter is recreated on cmd by name, type and size, and its value is then copied
            // across; the objects are rebuilt because a SqlParameter can belong to only one
            // command's collection at a time.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                // The new parameter is looked up by the name it was just added under, so the value
                // lands on that copy and not on the original.
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            
            SqlConn oSqlConn = new SqlConn();
            return oSqlConn.sqlUpdate(cmd);
        }

        /// <summary>
        /// 指定set,where 条件。更新该表信息
        /// </summary>
        /// <param name="sqlSet">不需要加set关键字</param>
        /// <param name="sqlWhere">不需要加Where关键字</param>
        /// <returns>返回受影响的行数</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sql = "";

            // The hint is placed after the table name and before Set; otherwise the text matches
            // the plain Update(string, string).
            if (isRowlock)
            {
                sql = "Update w_UserLogin WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update w_UserLogin Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn oSqlConn = new SqlConn();
            // The raw string goes to sqlUpdate with no parameters, so the fragments must not use @
            // placeholders.
            return oSqlConn.sqlUpdate(sql);
        }

        /// <summary>
        /// 指定set,where 条件。更新该表信息
        /// </summary>
        /// <param name="sqlSet">不需要加set关键字</param>
        /// <param name="sqlWhere">不需要加Where关键字</param>
        /// <returns>返回受影响的行数</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sql = "";

            // The same hint placement as Update_Row(string, string, bool), combined with the
            // parameter copy used by Update(string, SqlCommand, string).
            if (isRowlock)
            {
                sql = "Update w_UserLogin WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update w_UserLogin Set " + sqlSet + " Where " + sqlWhere;
            }

            SqlCommand cmd = new SqlCommand(sql);

            // As in the non-hinted overload, each parameter is rebuilt from name, type, size and
            // value, so setParameters keeps its own collection untouched.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            
            SqlConn oSqlConn = new SqlConn();
            return oSqlConn.sqlUpdate(cmd);
        }

        /// <summary>
        /// 指定 Where 条件
        /// </summary>
        /// <param name="sqlWhere">不需要加Where关键字</param>
        /// <returns></returns>
        public static int Delete(string sqlWhere)
        {
            // T-SQL accepts Delete without FROM; the condition is inserted as given and the method
            // returns sqlUpdate's result.
            string sql = "Delete w_UserLogin Where " + sqlWhere;

            SqlConn oSqlConn = new SqlConn();
            return oSqlConn.sqlUpdate(sql);
        }
        
        /// <summary>
        /// 空值处理
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="w_userlogin_obj"></param>
        /// <returns></returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_UserLogin w_userlogin_obj)
        {
	        // UserID is always added as an Int parameter. The other members use the same null and
	        // date tests that Insert applies to its column list, and the same command instance
	        // comes back to the caller.
	        cmd.Parameters.AddWithValue("@UserID", w_userlogin_obj.UserID);
	        cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;

            if (w_userlogin_obj.UserGUID != null)
            {
		        cmd.Parameters.AddWithValue("@UserGUID", w_userlogin_obj.UserGUID);
                cmd.Parameters["@UserGUID"].SqlDbType = SqlDbType.UniqueIdentifier;

            }
            // This uses the same 1753-01-02 cut-off as Insert; keeping the two tests identical
            // keeps each placeholder paired with a parameter.
            if (w_userlogin_obj.LoginTime >  Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@LoginTime", w_userlogin_obj.LoginTime);
                cmd.Parameters["@LoginTime"].SqlDbType = SqlDbType.DateTime;
            }
            if (w_userlogin_obj.LastAccessTime >  Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@LastAccessTime", w_userlogin_obj.LastAccessTime);
                cmd.Parameters["@LastAccessTime"].SqlDbType = SqlDbType.DateTime;
            }
            if (w_userlogin_obj.UserIP != null)
            {
		        // UserIP is sent as NVarChar.
		        cmd.Parameters.AddWithValue("@UserIP", w_userlogin_obj.UserIP);
                cmd.Parameters["@UserIP"].SqlDbType = SqlDbType.NVarChar;

            }

            return cmd;
        }

        #endregion

    }
}
