/*
 * Reads and writes the UserLoginLog table with static methods that build SQL text and run it
 * through SqlConn; paging goes instead through Exec.Pagination_Currencys. For paging, a
 * Pagination_Currency object carries the settings, and its RecordCount becomes the out value.
 * Insert always lists all four data columns and relies on ParameterElse to add one parameter for
 * each placeholder, so the two must use the same names. The object-based Update matches a row on
 * both ID and UserID and rewrites LoginTime, UserType and, when it is not null, LoginIP.
 * String-based Update, Update_Row and Delete splice caller text after Set and Where; no state is
 * kept between calls.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Selnotec.PMethod.Sql;
using Selnotec.login.DatasInfo.DataLayer.DataClasses;
using Selnotec.login.DatasInfo.DataLayer.DataMap;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.login.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 用户登录历史记录
    /// </summary>
    public class UserLoginLog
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
            // Unlike Brand.Select_, RecordCount is an out parameter here, so no caller value is
            // written into pag_cur.RecordCount before the call.
            Pagination_Currency pag_cur = new Pagination_Currency();
            pag_cur.TableName = TableName;
            pag_cur.Fields = Fields;
            pag_cur.PKName = PKName;
            pag_cur.sqlWhere = sqlWhere;
            pag_cur.sqlSort = sqlSort;
            pag_cur.IndexPage = IndexPage;
            pag_cur.PageSize = PageSize;

            // This method only moves values into pag_cur and reads them back; the query itself and
            // the total count come from Pagination_Currencys.
            DataTable retDataTable = Exec.Pagination_Currencys(pag_cur);

            RecordCount = pag_cur.RecordCount;//获得返回记录总数
            return retDataTable;
        }

        /// <summary>
        /// 获取数据列表(分页版) 实体类
        /// </summary>
        /// <param name="PKName">主键字段名(主键字段名的排序一定要在 sqlSort 变量的首位)</param>
        /// <param name="Fields">查询字段列表字符串[如:  "customer_id,customer_desc,time_send"]</param>
        /// <param name="sqlWhere">查询条件[如: "cost_id='3'" / ""]</param>
        /// <param name="sqlSort">查询排序[如:  "time_recv,cost_id desc"]</param>
        /// <param name="IndexPage">当前第X页码[如:0/1/2/3]</param>
        /// <param name="PageSize">当前页的每页记录数量[如: 20]</param>
        /// <param name="RecordCount">查询记录总数</param>
        /// <returns></returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, out int RecordCount)
        {
            Pagination_Currency pag_cur = new Pagination_Currency();
            // The table is fixed to DataMap.UserLoginLog.__TableName; otherwise this is the same
            // as the overload that takes TableName.
            pag_cur.TableName = DataMap.UserLoginLog.__TableName;
            pag_cur.Fields = Fields;
            pag_cur.PKName = PKName;
            pag_cur.sqlWhere = sqlWhere;
            pag_cur.sqlSort = sqlSort;
            pag_cur.IndexPage = IndexPage;
            pag_cur.PageSize = PageSize;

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
            // With ID filled in as the key, sqlSort has to start with ID, for example "ID desc" or
            // "ID,LoginTime". The field list is *.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, out RecordCount);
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
            // No filter and no sort are passed; out RecordCount is forwarded, so the total still
            // reaches the caller.
            return Select_("ID", "*", "", "", IndexPage, PageSize, out RecordCount);

        }
        #endregion



        #region 数据查询
        /// <summary>
        /// 查询UserLoginLog
        /// </summary>
        /// <param name="sqlWhere">查询的条件,包含对应WHERE关键字后的所有条件语句</param>
        /// <param name="Sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable Dt = new DataTable();

            string sql = "SELECT * FROM " + DataMap.UserLoginLog.__TableName + "";
            // Only the exact empty string skips the clause, and the text is appended without
            // parameters. For example, Select("UserID=7", "LoginTime desc") runs SELECT * FROM
            // <table> WHERE UserID=7 Order by LoginTime desc.
            if (sqlWhere != "")
            {
                sql = sql + " WHERE " + sqlWhere;
            }

            if (Sort != "")
            {
                sql = sql + " Order by " + Sort;
            }
            // The result is the DataTable returned by sqlExecute; because of SELECT * it carries
            // every column of the table.
            Dt = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sql);

            return Dt;
        }

        /// <summary>
        /// 查询UserLoginLog
        /// </summary>
        /// <param name="sqlWhere">查询的条件,包含对应WHERE关键字后的所有条件语句</param>
        /// <returns>返回DataTable</returns>
        public static DataTable Select(string sqlWhere)
        {
            // An empty Sort omits Order by, so row order is left to the database.
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 查询UserLoginLog
        /// </summary>
        /// <returns>返回DataTable</returns>
        public static DataTable Select()
        {
            // With both clauses empty, every row of the table is returned.
            return Select("", "");
        }
        #endregion

        #region 数据修改

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="userloginlog_obj">对象参数</param>
        /// <returns></returns>
        public static bool Insert(DataClasses.UserLoginLog userloginlog_obj)
        {
            // ret stays true unless the insert throws. The value sqlUpdate returns is not checked,
            // so an insert affecting no rows still gives true.
            bool ret = true;
            string str = "Insert Into " + DataMap.UserLoginLog.__TableName + " ";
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
                // field is still empty at this first check, so this else branch runs; each later
                // check takes the append branch.
                field = "UserID";
                fieldValue = "@UserID";
            }
            //LoginTime
            if (field != "")
            {
                field += ",LoginTime";
                fieldValue += ",@LoginTime";
            }
            else
            {
                field = "LoginTime";
                fieldValue = "@LoginTime";
            }
            //LoginIP
            if (field != "")
            {
                field += ",LoginIP";
                fieldValue += ",@LoginIP";
            }
            else
            {
                field = "LoginIP";
                fieldValue = "@LoginIP";
            }
            //UserType
            if (field != "")
            {
                field += ",UserType";
                fieldValue += ",@UserType";
            }
            else
            {
                field = "UserType";
                fieldValue = "@UserType";
            }

            // All four columns are always listed, giving (UserID,LoginTime,LoginIP,UserType)
            // Values (@UserID,@LoginTime,@LoginIP,@UserType). ID is not listed, so its value is
            // not set by this statement.
            str = str + " (" + field + ")";
            str = str + " Values (" + fieldValue + ")";

            // ParameterElse has to add exactly the four parameters named in Values. It adds
            // LoginIP whatever its value, while Update skips a null LoginIP.
            SqlCommand cmd = new SqlCommand(str);
            //其他scalar类型参数
            cmd = ParameterElse(cmd,userloginlog_obj);
            //插入			
            try
            {
                // Any exception is caught and becomes false, so the caller learns only that the
                // insert did not complete.
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="userloginlog_obj">对象参数</param>
        /// <param name="isRowlock">针对大数据量的插入操作，是否使用WITH(ROWLOCK)锁机制，建议插入百万级数据时使用</param>
        /// <returns></returns>
        public static bool Insert(DataClasses.UserLoginLog userloginlog_obj, bool isRowlock)
        {
            bool ret = true;
            string str = "Insert Into " + DataMap.UserLoginLog.__TableName + " ";
            if (isRowlock == true)
            {
                // The hint follows the table name, ahead of the column list.
                str += " WITH (ROWLOCK)";
            }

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
                field = "UserID";
                fieldValue = "@UserID";
            }
            //LoginTime
            if (field != "")
            {
                field += ",LoginTime";
                fieldValue += ",@LoginTime";
            }
            else
            {
                field = "LoginTime";
                fieldValue = "@LoginTime";
            }
            //LoginIP
            if (field != "")
            {
                field += ",LoginIP";
                fieldValue += ",@LoginIP";
            }
            else
            {
                field = "LoginIP";
                fieldValue = "@LoginIP";
            }
            //UserType
            if (field != "")
            {
                field += ",UserType";
                fieldValue += ",@UserType";
            }
            else
            {
                field = "UserType";
                fieldValue = "@UserType";
            }

            // The column and placeholder text is the same as in Insert without isRowlock; only the
            // hint differs.
            str = str + " (" + field + ")";
            str = str + " Values (" + fieldValue + ")";

            SqlCommand cmd = new SqlCommand(str);
            //其他scalar类型参数
            cmd = ParameterElse(cmd,userloginlog_obj);

            //插入			
            try
            {
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                // Errors are swallowed into false here too, matching the other Insert overload.
                ret = false;
            }

            return ret;
        }



        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="userloginlog_obj">对象参数</param>
        /// <returns></returns>
        public static int Update(DataClasses.UserLoginLog userloginlog_obj)
        {
            // field collects the SET assignments and where collects the conditions. Both start
            // empty, so the first item added to each takes the else branch.
            string field = "";//修改的字段
            string where = "";//修改的条件

            SqlCommand cmd = new SqlCommand();


            //ID
            cmd.Parameters.AddWithValue("@ID", userloginlog_obj.ID);
            // ID is sent as Int. Together with UserID below it forms the condition, so the row
            // must match both values; if the object's UserID differs from the stored one, no row
            // is updated.
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (where != "")
            {
                where = where + " and " + DataMap.UserLoginLog.__TableName + ".ID=@ID";
            }
            else
            {
                where = "" + DataMap.UserLoginLog.__TableName + ".ID=@ID";
            }
            //UserID
            cmd.Parameters.AddWithValue("@UserID", userloginlog_obj.UserID);
            // UserID is used only as a condition and never as an assignment, so this method cannot
            // change a row's UserID. The resulting condition is <table>.ID=@ID and
            // <table>.UserID=@UserID.
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.BigInt;
            if (where != "")
            {
                where = where + " and " + DataMap.UserLoginLog.__TableName + ".UserID=@UserID";
            }
            else
            {
                where = "" + DataMap.UserLoginLog.__TableName + ".UserID=@UserID";
            }
            //LoginTime
            cmd.Parameters.AddWithValue("@LoginTime", userloginlog_obj.LoginTime);
            // LoginTime and UserType are always assigned, so SET is never empty.
            cmd.Parameters["@LoginTime"].SqlDbType = SqlDbType.DateTime;
            if (field != "")
            {
                field = field + "," + DataMap.UserLoginLog.__TableName + ".LoginTime=@LoginTime";
            }
            else
            {
                field = "" + DataMap.UserLoginLog.__TableName + ".LoginTime=@LoginTime";
            }
            //LoginIP
            if (userloginlog_obj.LoginIP != null)
            {
                // A null LoginIP adds neither the parameter nor the assignment, so the stored
                // value is kept. When LoginIP is set, SET reads
                // LoginTime=@LoginTime,LoginIP=@LoginIP,UserType=@UserType, each column qualified
                // by the table name.
                cmd.Parameters.AddWithValue("@LoginIP", userloginlog_obj.LoginIP);
                cmd.Parameters["@LoginIP"].SqlDbType = SqlDbType.NVarChar;
                if (field != "")
                {
                    field = field + "," + DataMap.UserLoginLog.__TableName + ".LoginIP=@LoginIP";
                }
                else
                {
                    field = "" + DataMap.UserLoginLog.__TableName + ".LoginIP=@LoginIP";
                }
            }
            //UserType
            cmd.Parameters.AddWithValue("@UserType", userloginlog_obj.UserType);
            // UserType is sent as NVarChar, the same type ParameterElse gives it for Insert.
            cmd.Parameters["@UserType"].SqlDbType = SqlDbType.NVarChar;
            if (field != "")
            {
                field = field + "," + DataMap.UserLoginLog.__TableName + ".UserType=@UserType";
            }
            else
            {
                field = "" + DataMap.UserLoginLog.__TableName + ".UserType=@UserType";
            }
            // There is no try block, so unlike Insert a database error reaches the caller. The
            // return value is whatever sqlUpdate gives for the command.
            cmd.CommandText = "Update " + DataMap.UserLoginLog.__TableName + " Set " + field + " Where " + where;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="userloginlog_obj">对象参数</param>
        /// <param name="isRowlock">针对大数据量的修改操作，是否使用WITH(ROWLOCK)锁机制，建议更新百万级数据时使用</param>
        /// <returns></returns>
        public static int Update(DataClasses.UserLoginLog userloginlog_obj, bool isRowlock)
        {
            string field = "";//修改的字段
            string where = "";//修改的条件

            SqlCommand cmd = new SqlCommand();


            //ID
            cmd.Parameters.AddWithValue("@ID", userloginlog_obj.ID);
            // The parameters and clauses built from here on match Update(userloginlog_obj); only
            // the final command text differs.
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (where != "")
            {
                where = where + " and " + DataMap.UserLoginLog.__TableName + ".ID=@ID";
            }
            else
            {
                where = "" + DataMap.UserLoginLog.__TableName + ".ID=@ID";
            }
            //UserID
            cmd.Parameters.AddWithValue("@UserID", userloginlog_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.BigInt;
            if (where != "")
            {
                where = where + " and " + DataMap.UserLoginLog.__TableName + ".UserID=@UserID";
            }
            else
            {
                where = "" + DataMap.UserLoginLog.__TableName + ".UserID=@UserID";
            }
            //LoginTime
            cmd.Parameters.AddWithValue("@LoginTime", userloginlog_obj.LoginTime);
            cmd.Parameters["@LoginTime"].SqlDbType = SqlDbType.DateTime;
            if (field != "")
            {
                field = field + "," + DataMap.UserLoginLog.__TableName + ".LoginTime=@LoginTime";
            }
            else
            {
                field = "" + DataMap.UserLoginLog.__TableName + ".LoginTime=@LoginTime";
            }
            //LoginIP
            if (userloginlog_obj.LoginIP != null)
            {
                cmd.Parameters.AddWithValue("@LoginIP", userloginlog_obj.LoginIP);
                cmd.Parameters["@LoginIP"].SqlDbType = SqlDbType.NVarChar;
                if (field != "")
                {
                    field = field + "," + DataMap.UserLoginLog.__TableName + ".LoginIP=@LoginIP";
                }
                else
                {
                    field = "" + DataMap.UserLoginLog.__TableName + ".LoginIP=@LoginIP";
                }
            }
            //UserType
            cmd.Parameters.AddWithValue("@UserType", userloginlog_obj.UserType);
            cmd.Parameters["@UserType"].SqlDbType = SqlDbType.NVarChar;
            if (field != "")
            {
                field = field + "," + DataMap.UserLoginLog.__TableName + ".UserType=@UserType";
            }
            else
            {
                field = "" + DataMap.UserLoginLog.__TableName + ".UserType=@UserType";
            }
            if (isRowlock == true)
            {
                // With(rowlock) sits between the table name and Set; with isRowlock false the text
                // is the same as in the overload without the flag.
                cmd.CommandText = "Update " + DataMap.UserLoginLog.__TableName + " With(rowlock) Set " + field + " Where " + where;
            }
            else
            {
                cmd.CommandText = "Update " + DataMap.UserLoginLog.__TableName + " Set " + field + " Where " + where;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }


        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="sqlSet">修改数据列,参数以逗号分隔(如:"ColumnName1=@ColumnName1,ColumnName2=@ColumnName2")</param>
        /// <param name="sqlWhere">修改的条件,字段参数</param>
        /// <returns></returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere are joined as given and no parameters are bound, so placeholders
            // like @ColumnName1 only work through the overload that takes a SqlCommand; here,
            // values have to be literals.
            string str = "Update " + DataMap.UserLoginLog.__TableName + " Set " + sqlSet + " Where " + sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(str);
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="sqlSet">修改数据列,参数以逗号分隔(如:"ColumnName1=@ColumnName1,ColumnName2=@ColumnName2")</param>
        /// <param name="setParameters">修改数据列的参数</param>
        /// <param name="sqlWhere">修改的条件</param>
        /// <returns></returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string str = "Update " + DataMap.UserLoginLog.__TableName + " Set " + sqlSet + " Where " + sqlWhere;

            // The caller's command only supplies parameters; its CommandText and connection are
            // not used.
            SqlCommand cmd = new SqlCommand(str);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Parameters are rebuilt from name, type and size because a SqlParameter already
                // in setParameters' collection cannot be added to another one. Direction,
                // Precision and Scale are not carried over.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                // The parameter just added is found by name so its Value can be set; setParameters
                // itself is left unchanged.
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 修改数据行
        /// </summary>
        /// <param name="sqlSet">修改数据列,参数以逗号分隔(如:"ColumnName1=@ColumnName1,ColumnName2=@ColumnName2")</param>
        /// <param name="sqlWhere">修改的条件,字段参数</param>
        /// <param name="isRowlock">针对大数据量的修改操作，是否使用WITH(ROWLOCK)锁机制，建议更新百万级数据时使用</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string str = "";
            if (isRowlock == true)
            {
                // This is the ROWLOCK variant of Update(sqlSet, sqlWhere); the hint goes between
                // the table name and Set.
                str = "Update " + DataMap.UserLoginLog.__TableName + " WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                str = "Update " + DataMap.UserLoginLog.__TableName + " Set " + sqlSet + " Where " + sqlWhere;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(str);
        }

        /// <summary>
        /// 修改数据行
        /// </summary>
        /// <param name="sqlSet">修改数据列,参数以逗号分隔(如:"ColumnName1=@ColumnName1,ColumnName2=@ColumnName2")</param>
        /// <param name="setParameters">修改数据列的参数</param>
        /// <param name="sqlWhere">修改的条件</param>
        /// <param name="isRowlock">针对大数据量的修改操作，是否使用WITH(ROWLOCK)锁机制，建议更新百万级数据时使用</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string str = "";
            if (isRowlock == true)
            {
                str = "Update " + DataMap.UserLoginLog.__TableName + " WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                str = "Update " + DataMap.UserLoginLog.__TableName + " Set " + sqlSet + " Where " + sqlWhere;
            }
            // The rest follows Update(sqlSet, setParameters, sqlWhere): the same copy of name,
            // type, size and value for each parameter.
            SqlCommand cmd = new SqlCommand(str);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }
        #endregion

        #region 数据删除
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="sqlWhere">删除的条件,字段参数</param>
        /// <returns></returns>
        public static int Delete(string sqlWhere)
        {
            // Where is always emitted, so sqlWhere must hold the full condition; unlike in Select,
            // an empty string is not dropped.
            string str = "Delete " + DataMap.UserLoginLog.__TableName + " Where " + sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(str);
        }
        #endregion

        #region ParameterElse(UserLoginLog是UserLoginLog非空类型的参数加载)
        /// <summary>
        /// UserLoginLog非空类型的参数加载
        /// </summary>
        /// <param name="cmd">参数命令集</param>
        /// <param name="userloginlog_obj">对象参数</param>
        /// <returns></returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.UserLoginLog userloginlog_obj)
        {
            //UserID
            cmd.Parameters.AddWithValue("@UserID", userloginlog_obj.UserID);
            // Each parameter is added unconditionally, and its type is set after AddWithValue,
            // replacing the inferred type. UserID goes as BigInt here and in Update, while ID in
            // Update is Int.
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.BigInt;
            //LoginTime
            cmd.Parameters.AddWithValue("@LoginTime", userloginlog_obj.LoginTime);
            cmd.Parameters["@LoginTime"].SqlDbType = SqlDbType.DateTime;
            //LoginIP
            cmd.Parameters.AddWithValue("@LoginIP", userloginlog_obj.LoginIP);
            // LoginIP is added even when null, because Insert always lists @LoginIP in Values.
            cmd.Parameters["@LoginIP"].SqlDbType = SqlDbType.NVarChar;
            //UserType
            cmd.Parameters.AddWithValue("@UserType", userloginlog_obj.UserType);
            // UserType is sent as NVarChar, like LoginIP.
            cmd.Parameters["@UserType"].SqlDbType = SqlDbType.NVarChar;

            // The same command instance is returned, so the assignment in Insert leaves the
            // reference unchanged.
            return cmd;
        }
        #endregion
        
    }
}
