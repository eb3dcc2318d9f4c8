/*
 * Reads, pages, inserts, updates and deletes rows of the UserLevel table, either by building SQL
 * text from caller-supplied fragments or from an entity object carrying LevelID, LevelName and
 * Discount. Paged reads fill a Pagination_Currency object and hand it to
 * Exec.Pagination_Currencys, while every other statement is run through a new
 * Selnotec.PMethod.Sql.SqlConn created per call. Entity-based inserts and updates build their
 * column text and their parameters under the same rule: LevelName is included only when it is
 * non-null, and LevelID and Discount are always included. ParameterElse supplies the parameters
 * for the entity-based inserts, so its null test must stay in step with theirs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.login.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.login.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 说明: 会员等级数据库操作类
    /// 日期: 2007-07-10
    /// </summary>
    public class UserLevel
    {
        #region 分页存储过程 - Select_
        /// <summary>
        /// 数据分页
        /// </summary>
        /// <param name="TableName">表名或者View名</param>
        /// <param name="PKName">主键名</param>
        /// <param name="Fields">字段</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">当前分页索引</param>
        /// <param name="PageSize">分页大小</param>
        /// <param name="RecordCount">数据总量</param>
        /// <returns></returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Copies every paging input, including the caller's current RecordCount, into one
            // parameter object that is passed as a whole to Exec.Pagination_Currencys.
            Pagination_Currency param = new Pagination_Currency();
            param.TableName = TableName;
            param.Fields = Fields;
            param.PKName = PKName;
            param.sqlWhere = sqlWhere;
            param.sqlSort = sqlSort;
            param.IndexPage = IndexPage;
            param.PageSize = PageSize;
            param.RecordCount = RecordCount;

            DataTable dt = Exec.Pagination_Currencys(param);
            // Read back only after the call, so the caller's ref variable receives whatever the
            // call left in param.RecordCount; reading it earlier would return the caller's own
            // input unchanged.
            RecordCount = param.RecordCount;

            return dt;
        }
        #endregion

        #region 分页存储过程 - 子类实现 - 主表:UserLevel - Select_
        /// <summary>
        /// 从 UserLevel 中获取分页数据集合
        /// </summary>
        /// <param name="PKName">主键名</param>
        /// <param name="Fields">字段</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">当前分页索引</param>
        /// <param name="PageSize">分页大小</param>
        /// <param name="RecordCount">数据总量</param>
        /// <returns></returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency param = new Pagination_Currency();
            // Same as the general overload except that the table name is fixed, so callers cannot
            // page over another table through this method.
            param.TableName = "UserLevel";
            param.Fields = Fields;
            param.PKName = PKName;
            param.sqlWhere = sqlWhere;
            param.sqlSort = sqlSort;
            param.IndexPage = IndexPage;
            param.PageSize = PageSize;
            param.RecordCount = RecordCount;

            DataTable dt = Exec.Pagination_Currencys(param);
            RecordCount = param.RecordCount;

            return dt;
        }

        /// <summary>
        /// 从 UserLevel 中获取分页数据集合
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">当前分页索引</param>
        /// <param name="PageSize">分页大小</param>
        /// <param name="RecordCount">数据总量</param>
        /// <returns></returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Fills in LevelID as the key and "*" for all columns; for example Select_("",
            // "LevelID", 1, 10, ref n) becomes Select_("LevelID", "*", "", "LevelID", 1, 10, ref
            // n).
            return Select_("LevelID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        
        /// <summary>
        /// 从 UserLevel 中获取分页数据集合
        /// </summary>
        /// <param name="IndexPage">当前分页索引</param>
        /// <param name="PageSize">分页大小</param>
        /// <param name="RecordCount">数据总量</param>
        /// <returns></returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty condition and sort strings are passed on, so any handling of "no filter" or
            // "no order" is left to Exec.Pagination_Currencys.
            return Select_("LevelID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion

        #region 查询 - 子类实现 - 主表:UserLevel - Select
        /// <summary>
        /// 根据条件从 UserLevel 中获取集合
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <param name="Sort">排序</param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            // Both fragments are appended as written, and an empty string skips its clause; for
            // example Select("LevelID=1", "LevelName") runs "SELECT * FROM UserLevel WHERE
            // LevelID=1 Order by LevelName", and Select("", "") runs the bare SELECT.
            string sqlCmd = "SELECT * FROM UserLevel";
            if (sqlWhere != "")
            {
                sqlCmd += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlCmd += " Order by " + Sort;
            }
            // A fresh SqlConn is created for each query, so no connection object is shared between
            // calls in this class.
            dt = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sqlCmd);
            return dt;
        }

        /// <summary>
        /// 根据条件从 UserLevel 中获取集合
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 从 UserLevel 中获取集合
        /// </summary>
        /// <returns></returns>
        public static DataTable Select()
        {
            return Select("", "");
        }
        #endregion

        #region 插入 - 子类实现 - 主表:UserLevel - Insert
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="userlevel_obj">实体</param>
        /// <returns></returns>
        public static bool Insert(Selnotec.login.DatasInfo.DataLayer.DataClasses.UserLevel userlevel_obj)
        {
            bool value = true;
            // The column list fs and placeholder list params_ grow in step, with each name
            // prefixed by a comma unless its list is still empty, so column i always lines up with
            // placeholder i.
            string sqlCmd = "Insert Into UserLevel ";
            string fs = "";
            string params_ = "";
           
            if (fs != "")
            {
                fs += ",LevelID";
                params_ += ",@LevelID";
            }
            else
            {
                fs = "LevelID";
                params_ = "@LevelID";
            }
            // A null LevelName leaves both the column and the placeholder out. With a name the
            // text ends "(LevelID,LevelName,Discount) Values (@LevelID,@LevelName,@Discount)";
            // without one it ends "(LevelID,Discount) Values (@LevelID,@Discount)".
            if (userlevel_obj.LevelName != null)
            {
                if (fs != "")
                {
                    fs += ",LevelName";
                    params_ += ",@LevelName";
                }
                else
                {
                    fs = "LevelName";
                    params_ = "@LevelName";
                }
            }
           
            if (fs != "")
            {
                fs += ",Discount";
                params_ += ",@Discount";
            }
            else
            {
                fs = "Discount";
                params_ = "@Discount";
            }
            sqlCmd += " (" + fs + ")";
            sqlCmd += " Values (" + params_ + ")";
            SqlCommand cmd = new SqlCommand(sqlCmd);
            // ParameterElse adds @LevelName under the same null test used above, so each
            // placeholder in the text has a matching parameter.
            cmd = ParameterElse(cmd, userlevel_obj);

            // Any exception from sqlUpdate is turned into false; the affected-row count is not
            // examined, so true means only that no exception was thrown.
            try
            {
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                value = false;
            }
            return value;
        }
        
        /// <summary>
        /// 插入(行级锁)
        /// </summary>
        /// <param name="userlevel_obj">实体</param>
        /// <param name="isRowlock">行级锁</param>
        /// <returns></returns>
        public static bool Insert(Selnotec.login.DatasInfo.DataLayer.DataClasses.UserLevel userlevel_obj, bool isRowlock)
        {
            bool value = true;
            string sqlCmd = "Insert Into UserLevel ";
            // The hint is placed right after the table name, giving "Insert Into UserLevel  WITH
            // (ROWLOCK) (LevelID,…)"; apart from this the method builds the same text and
            // parameters as the Insert above.
            if (isRowlock)
            {
                sqlCmd += " WITH (ROWLOCK)";
            }
            string fs = "";
            string params_ = "";
           
            if (fs != "")
            {
                fs += ",LevelID";
                params_ += ",@LevelID";
            }
            else
            {
                fs = "LevelID";
                params_ = "@LevelID";
            }
            if (userlevel_obj.LevelName != null)
            {
                if (fs != "")
                {
                    fs += ",LevelName";
                    params_ += ",@LevelName";
                }
                else
                {
                    fs = "LevelName";
                    params_ = "@LevelName";
                }
            }
           
            if (fs != "")
            {
                fs += ",Discount";
                params_ += ",@Discount";
            }
            else
            {
                fs = "Discount";
                params_ = "@Discount";
            }
            sqlCmd += " (" + fs + ")";
            sqlCmd += " Values (" + params_ + ")";
            SqlCommand cmd = new SqlCommand(sqlCmd);
            cmd = ParameterElse(cmd, userlevel_obj);

            try
            {
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                value = false;
            }
            return value;
        }
        #endregion

        #region 更新 - 子类实现 - 主表:UserLevel - Update
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="userlevel_obj">实体</param>
        /// <returns></returns>
        public static int Update(Selnotec.login.DatasInfo.DataLayer.DataClasses.UserLevel userlevel_obj)
        {
            // LevelID is used only in the Where clause and never in Set, so the row to change is
            // chosen by the entity's LevelID. For example LevelID 3 with a null LevelName yields
            // "Update UserLevel Set Discount=@Discount Where LevelID=@LevelID". Unlike Insert,
            // exceptions from sqlUpdate are not caught and reach the caller, and the return value
            // is whatever sqlUpdate returns.
            string sql_set = "";
            string sql_params = "";
            SqlCommand cmd = new SqlCommand();

			// Setting SqlDbType after AddWithValue replaces the type that would otherwise be
			// inferred from the value.
			cmd.Parameters.AddWithValue("@LevelID", userlevel_obj.LevelID);cmd.Parameters["@LevelID"].SqlDbType = SqlDbType.Int;
            if (sql_params != "")
            {
            	sql_params += " and LevelID=@LevelID";
			}
			else
			{
				sql_params += "LevelID=@LevelID";
			}
            // A null LevelName is skipped, so the existing column value is kept, while Discount is
            // always written.
            if (userlevel_obj.LevelName != null)
            {
                cmd.Parameters.AddWithValue("@LevelName", userlevel_obj.LevelName);cmd.Parameters["@LevelName"].SqlDbType = SqlDbType.VarChar;
                if (sql_set != "")
                {
                    sql_set += ",LevelName=@LevelName";
                }
                else
                {               	
                    sql_set += "LevelName=@LevelName";
                }
            }
           
            {
                cmd.Parameters.AddWithValue("@Discount", userlevel_obj.Discount);cmd.Parameters["@Discount"].SqlDbType = SqlDbType.Decimal;
                if (sql_set != "")
                {
                    sql_set += ",Discount=@Discount";
                }
                else
                {               	
                    sql_set += "Discount=@Discount";
                }
            }
            cmd.CommandText = "Update UserLevel Set " + sql_set + " Where " + sql_params;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }
        
        /// <summary>
        /// 更新(行级锁)
        /// </summary>
        /// <param name="userlevel_obj">实体</param>
        /// <param name="isRowlock">行级锁</param>
        /// <returns></returns>
        public static int Update(Selnotec.login.DatasInfo.DataLayer.DataClasses.UserLevel userlevel_obj, bool isRowlock)
        {
            string sql_set = "";
            string sql_params = "";
            SqlCommand cmd = new SqlCommand();

			cmd.Parameters.AddWithValue("@LevelID", userlevel_obj.LevelID);cmd.Parameters["@LevelID"].SqlDbType = SqlDbType.Int;
            if (sql_params != "")
            {
            	sql_params += " and LevelID=@LevelID";
			}
			else
			{
				sql_params += "LevelID=@LevelID";
			}
            if (userlevel_obj.LevelName != null)
            {
                cmd.Parameters.AddWithValue("@LevelName", userlevel_obj.LevelName);cmd.Parameters["@LevelName"].SqlDbType = SqlDbType.VarChar;
                if (sql_set != "")
                {
                    sql_set += ",LevelName=@LevelName";
                }
                else
                {               	
                    sql_set += "LevelName=@LevelName";
                }
            }
           
            {
                cmd.Parameters.AddWithValue("@Discount", userlevel_obj.Discount);cmd.Parameters["@Discount"].SqlDbType = SqlDbType.Decimal;
                if (sql_set != "")
                {
                    sql_set += ",Discount=@Discount";
                }
                else
                {               	
                    sql_set += "Discount=@Discount";
                }
            }
            // The hint sits between the table name and Set; both branches otherwise share the same
            // Set and Where text and the same parameters.
            if(isRowlock){
            	cmd.CommandText = "Update UserLevel With(rowlock) Set " + sql_set + " Where " + sql_params;
            }else{
            	cmd.CommandText = "Update UserLevel Set " + sql_set + " Where " + sql_params;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }
        
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="sqlSet">sql的set列名=值,列名=值,列名=值</param>
        /// <param name="sqlWhere">条件</param>
        /// <returns></returns>		
        public static int Update(string sqlSet, string sqlWhere)
        {
            // The Where keyword is always emitted, so sqlWhere must be a non-empty condition for
            // the statement to be complete; sqlSet must already hold "column=value" pairs
            // separated by commas.
            string sqlCmd = "Update UserLevel Set " + sqlSet + " Where " + sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(sqlCmd);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="sqlSet">sql的set列名=值,列名=值,列名=值</param>
        /// <param name="setParameters">set参数对象</param>
        /// <param name="sqlWhere">条件</param>
        /// <returns></returns>		
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string sqlCmd = "Update UserLevel Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sqlCmd);
            // Each parameter's name, type, size and value is copied into a new parameter rather
            // than moving the caller's SqlParameter objects, because a SqlParameter can belong to
            // only one parameter collection at a time. The caller's command keeps its parameters,
            // and the names used in sqlSet and sqlWhere must match the copied names.
            for (int i=0;i< setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }
        
        /// <summary>
        /// 更新(行级锁)
        /// </summary>
        /// <param name="sqlSet">sql的set列名=值,列名=值,列名=值</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="isRowlock">行级锁</param>
        /// <returns></returns>		
        public static int Update_Row(string sqlSet, string sqlWhere,bool isRowlock)
        {
            // Same text as Update(sqlSet, sqlWhere) when isRowlock is false; when it is true,
            // "WITH (ROWLOCK)" is added after the table name.
            string sqlCmd = "";
            if(isRowlock){
            	sqlCmd = "Update UserLevel WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }else{
            	sqlCmd = "Update UserLevel Set " + sqlSet + " Where " + sqlWhere;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(sqlCmd);
        }

        /// <summary>
        /// 更新(行级锁)
        /// </summary>
        /// <param name="sqlSet">sql的set列名=值,列名=值,列名=值</param>
        /// <param name="setParameters">set参数对象</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="isRowlock">行级锁</param>
        /// <returns></returns>		
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere,bool isRowlock)
        {
            string sqlCmd = "";
            if(isRowlock){
            	sqlCmd = "Update UserLevel WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }else{
            	sqlCmd = "Update UserLevel Set " + sqlSet + " Where " + sqlWhere;
            }
            // Parameters are copied for the same reason as in the non-hinted overload, so
            // setParameters can be reused after this call.
            SqlCommand cmd = new SqlCommand(sqlCmd);
            for (int i=0;i< setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }
        #endregion
        #region 删除 - 子类实现 - 主表:UserLevel - Delete

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <returns></returns>		
        public static int Delete(string sqlWhere)
        {
            // The condition is required because Where is always written; for example
            // Delete("LevelID=5") runs "Delete UserLevel Where LevelID=5" and returns sqlUpdate's
            // result.
            string sqlCmd = "Delete UserLevel Where " + sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(sqlCmd);
        }
        #endregion

        #region 其他 - 子类特定 - 主表:UserLevel
        /// <summary>
        /// 为UserLevel增加过程参数
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="userlevel_obj">UserLevel 实体</param>
        /// <returns></returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.login.DatasInfo.DataLayer.DataClasses.UserLevel userlevel_obj) 
        {
			// Adds the parameters to the command it is given and returns that same instance, so
			// the caller's cmd and the return value are one object. @LevelID and @Discount are
			// always added and @LevelName only when the name is non-null, which matches the column
			// lists built by both Insert overloads.
			cmd.Parameters.AddWithValue("@LevelID", userlevel_obj.LevelID);cmd.Parameters["@LevelID"].SqlDbType = SqlDbType.Int;
            if (userlevel_obj.LevelName != null)
            {
            
                cmd.Parameters.AddWithValue("@LevelName", userlevel_obj.LevelName);cmd.Parameters["@LevelName"].SqlDbType = SqlDbType.VarChar;
            }
            
            
                cmd.Parameters.AddWithValue("@Discount", userlevel_obj.Discount);cmd.Parameters["@Discount"].SqlDbType = SqlDbType.Decimal;

            return cmd;
        }

        #endregion

    }
}
