/*
 * Static data-access helpers for the Users table: paged reads, plain reads, inserts and updates
 * built from an entity object, updates and deletes built from caller-supplied SQL text, and
 * parameter binding. The Select_ overloads load a Pagination_Currency object, hand it to
 * Exec.Pagination_Currencys, and read the total count back out of that same object. Insert builds
 * a column list and a matching placeholder list, then ParameterElse binds values under the same
 * null and date tests, so the two must change together. The entity Update overloads build the SET
 * list and its parameters in one pass, keyed on UserID. Every write opens a new SqlConn and
 * returns or checks the result of its sqlUpdate method.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Selnotec.login.DatasInfo.DataLayer.DataClasses;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.login.DatasInfo.DataLayer.DBOper
{
    #region 类名：Users - 属性类
    /**
<summary>
Users
</summary>
*/
    #endregion
    public class Users
    {

        #region 方法: Select_() - 查询记录
        /// <summary>
        /// 分表查询。适合表或视图名是动态变化的查询
        /// </summary>
        /// <param name="TableName">查询的表名</param>
        /// <param name="PKName">主键名</param>
        /// <param name="Fields">显示的字段</param>
        /// <param name="sqlWhere">Sql查询条件</param>
        /// <param name="sqlSort">Sql排序条件[为空则按照主键排序]</param> 
        /// <param name="IndexPage">所选择的页</param>
        /// <param name="PageSize">页面记录数</param> 
        /// <param name="RecordCount">总记录数[输入0,返回查询到的总记录数]</param>
        public static System.Data.DataTable Select_(
                string TableName, 
                string PKName, 
                string Fields,
                string sqlWhere, 
                string sqlSort, 
                int IndexPage, 
                int PageSize, 
                ref int RecordCount
                )
        {

     
            // Every argument goes straight onto the parameter object unchanged, including the
            // table name, so this overload can page any table or view the caller names. Nothing
            // here checks the values; the executor gets them exactly as passed.
            Selnotec.SqlProc.Parameter.Pagination_Currency lP = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            lP.TableName = TableName;
            lP.Fields = Fields;
            lP.PKName = PKName;
            lP.sqlWhere = sqlWhere;
            lP.sqlSort = sqlSort;
            lP.IndexPage = IndexPage;
            lP.PageSize = PageSize;
            // The ref count is copied onto the parameter object because the executor receives only
            // lP. The executor's count is read back from the same object after the call.
            lP.RecordCount = RecordCount;


            // The whole parameter object is handed to the pagination executor, which runs the
            // query and returns the requested page as a DataTable; this is the only database call
            // in this overload.
            System.Data.DataTable myTable = Selnotec.SqlProc.Exec.Pagination_Currencys(lP);
            // Copying back after the call is what gives the ref argument its output role: without
            // this line the caller would keep the value it passed in, for example 0.
            RecordCount = lP.RecordCount;

            return myTable;
        }

        /// <summary>
        /// SqlServer超高性能分页
        /// 适合表或视图名是动态变化的查询
        /// </summary>
        /// <param name="PKName">主键名</param>
        /// <param name="Fields">显示的字段</param>
        /// <param name="sqlWhere">Sql查询条件</param>
        /// <param name="sqlSort">Sql排序条件[为空则按照主键排序]</param> 
        /// <param name="IndexPage">所选择的页</param>
        /// <param name="PageSize">页面记录数</param> 
        /// <param name="RecordCount">总记录数[输入0,返回查询到的总记录数]</param> 
        public static System.Data.DataTable Select_(
                string PKName,
                string Fields,
                string sqlWhere,
                string sqlSort,
                int IndexPage,
                int PageSize,
                ref int RecordCount
                )
        {

            // The same sequence as the table-name overload, except that the table is fixed to
            // Users; callers give only key, columns, filter, sort and paging.
            Selnotec.SqlProc.Parameter.Pagination_Currency lP = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            lP.TableName = "Users";
            lP.Fields = Fields;
            lP.PKName = PKName;
            lP.sqlWhere = sqlWhere;
            lP.sqlSort = sqlSort;
            lP.IndexPage = IndexPage;
            lP.PageSize = PageSize;
            // As in the general overload, the caller's count travels in on the parameter object
            // and is replaced from it once the executor returns.
            lP.RecordCount = RecordCount;


            System.Data.DataTable myTable = Selnotec.SqlProc.Exec.Pagination_Currencys(lP);
            // The executor's count flows back to the caller here, and through the shorter
            // overloads that delegate to this one.
            RecordCount = lP.RecordCount;

            return myTable;
        }

        /// <summary>
        /// SqlServer超高性能分页
        /// 适合默认查询，主键：UserID，查询全部字段
        /// </summary>
        /// <param name="sqlWhere">Sql查询条件</param>
        /// <param name="sqlSort">Sql排序条件[为空则按照主键排序]</param>
        /// <param name="IndexPage">所选择的页</param>
        /// <param name="PageSize">页面记录数</param>
        /// <param name="RecordCount">总记录数[输入0,返回查询到的总记录数]</param>
        public static System.Data.DataTable Select_(
                string sqlWhere, 
                string sqlSort, 
                int IndexPage, 
                int PageSize, 
                ref int RecordCount
                )
        {
            // Delegates with key "UserID" and all columns "*"; RecordCount is passed by ref
            // through both levels, so the count set by the executor reaches this caller too.
            // Example: Select_("UserType=1", "", 3, 20, ref n) becomes Select_("UserID", "*",
            // "UserType=1", "", 3, 20, ref n) against the Users table.
            return Users.Select_("UserID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }


        /// <summary>
        /// SqlServer超高性能分页
        /// 适合默认查询，主键：UserID，查询全部字段，无过滤条件、排序条件
        /// </summary>
        /// <param name="IndexPage">所选择的页</param>
        /// <param name="PageSize">页面记录数</param>
        /// <param name="RecordCount">总记录数[输入0,返回查询到的总记录数]</param>
        public static System.Data.DataTable Select_(
                int IndexPage, 
                int PageSize, 
                ref int RecordCount
                )
        {
            // Empty filter and sort strings are passed down, so the page covers every Users row
            // and ordering is left to the pagination executor; RecordCount still comes back by
            // ref.
            return Users.Select_("UserID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion


        #region 方法: Select_() - 查询记录
        /// <summary>
        /// SqlServer默认查询
        /// 适合默认查询，主键：ID，查询全部字段
        /// </summary>
        /// <param name="sqlWhere">Sql查询条件</param>
        /// <param name="Sort">Sql排序条件</param>  
        /// <returns>返回DataTable</returns>
        public static System.Data.DataTable Select(string sqlWhere, string Sort)
        {
            // The table created here is replaced by whatever sqlExecute returns, so the caller
            // gets the executor's result, not this empty instance.
            System.Data.DataTable myTable = new System.Data.DataTable();


            // The (nolock) table hint tells SQL Server to read without taking shared locks, so the
            // result can include rows written by transactions that have not committed yet.
            string sqlSelect = "SELECT * FROM Users (nolock) ";


            // Only the exact empty string omits the clause, so callers pass "" rather than null to
            // skip filtering. The filter text is appended verbatim after WHERE and must be a
            // complete SQL condition such as "UserType=1".
            if (sqlWhere != "")
            {
                sqlSelect += " WHERE " + sqlWhere;
            }


            // Sorting follows the same rule: "" means no ORDER BY, and any other text is inserted
            // as is. Example: Select("UserType=1", "UserID") produces "SELECT * FROM Users
            // (nolock)  WHERE UserType=1 Order by UserID".
            if (Sort != "")
            {
                sqlSelect += " Order by " + Sort;
            }


            // A new SqlConn is made on each call; this static class keeps no connection or other
            // state between calls.
            Selnotec.PMethod.Sql.SqlConn myConn = new Selnotec.PMethod.Sql.SqlConn();
            myTable = myConn.sqlExecute(sqlSelect);


            return myTable;
        }


        /// <summary>
        /// SqlServer默认查询
        /// 适合默认查询，主键：ID，查询全部字段，不排序
        /// </summary>
        /// <param name="sqlWhere">Sql查询条件</param>
        /// <returns>返回DataTable</returns>
        public static System.Data.DataTable Select(string sqlWhere)
        {
            // Passes "" for the sort, so no ORDER BY is added and row order is whatever the server
            // returns.
            return Users.Select(sqlWhere, "");
        }


        /// <summary>
        /// SqlServer默认查询
        /// 适合默认查询，主键：ID，查询全部字段，无过滤条件、排序条件
        /// </summary>
        /// <returns>返回DataTable</returns>
        public static System.Data.DataTable Select()
        {
            // Both strings are empty, so the statement is the bare SELECT with the nolock hint and
            // returns every row of the table.
            return Users.Select("", "");
        }
        #endregion


        #region 方法: Insert() - 插入记录
        /// <summary>
        /// 插入一条新记录
        /// </summary>
        /// <param name="users_obj">实体类 Selnotec.DataLayer.DataClasses.Users</param>
        public static bool Insert(Selnotec.login.DatasInfo.DataLayer.DataClasses.Users users_obj)
        {
            // b starts true and only the catch clears it, so the result says whether building the
            // connection and running the command threw, not how many rows were written.
            bool b = true;
            // The statement is assembled from three parts: this prefix, the column list kept in
            // sql_zd, and the matching @-placeholder list kept in sql_zd_sz, joined once every
            // field has been checked.
            string sqlInsert = "Insert Into Users ";
            string sql_zd = "";
            string sql_zd_sz = "";
            // sql_zd is still empty here, so the else branch runs and UserType becomes the first
            // column with no leading comma. Every later block repeats the same test only to decide
            // whether a comma is needed before its name.
            if (sql_zd != "")
            {
                sql_zd += ",UserType";
                sql_zd_sz += ",@UserType";
            }
            else
            {
                sql_zd = "UserType";
                sql_zd_sz = "@UserType";
            }
            // LevelID, like UserType, is added without looking at the object, so both columns are
            // named in every insert.
            if (sql_zd != "")
            {
                sql_zd += ",LevelID";
                sql_zd_sz += ",@LevelID";
            }
            else
            {
                sql_zd = "LevelID";
                sql_zd_sz = "@LevelID";
            }
            // String properties are included only when non-null. A null property leaves its column
            // out of the statement, so the database supplies that column's value; an empty string
            // is not null and is inserted as given.
            if (users_obj.UserName != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",UserName";
                    sql_zd_sz += ",@UserName";
                }
                else
                {
                    sql_zd = "UserName";
                    sql_zd_sz = "@UserName";
                }
            }
            // The order of these blocks fixes the column order, and the placeholder list grows in
            // the same order, so the n-th column always lines up with the n-th placeholder.
            if (users_obj.UserPwd != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",UserPwd";
                    sql_zd_sz += ",@UserPwd";
                }
                else
                {
                    sql_zd = "UserPwd";
                    sql_zd_sz = "@UserPwd";
                }
            }
            // Each optional block appends to both strings together; changing one append without
            // the other would leave the column and values lists with different lengths, which SQL
            // Server rejects.
            if (users_obj.TrueName != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",TrueName";
                    sql_zd_sz += ",@TrueName";
                }
                else
                {
                    sql_zd = "TrueName";
                    sql_zd_sz = "@TrueName";
                }
            }
            if (users_obj.Email != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",Email";
                    sql_zd_sz += ",@Email";
                }
                else
                {
                    sql_zd = "Email";
                    sql_zd_sz = "@Email";
                }
            }
            if (users_obj.Phone != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",Phone";
                    sql_zd_sz += ",@Phone";
                }
                else
                {
                    sql_zd = "Phone";
                    sql_zd_sz = "@Phone";
                }
            }
            if (users_obj.Mobile != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",Mobile";
                    sql_zd_sz += ",@Mobile";
                }
                else
                {
                    sql_zd = "Mobile";
                    sql_zd_sz = "@Mobile";
                }
            }
            if (users_obj.Address != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",Address";
                    sql_zd_sz += ",@Address";
                }
                else
                {
                    sql_zd = "Address";
                    sql_zd_sz = "@Address";
                }
            }
            // Postalcode follows the same null rule; ParameterElse binds it as NChar rather than
            // NVarChar.
            if (users_obj.Postalcode != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",Postalcode";
                    sql_zd_sz += ",@Postalcode";
                }
                else
                {
                    sql_zd = "Postalcode";
                    sql_zd_sz = "@Postalcode";
                }
            }
            if (users_obj.Question != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",Question";
                    sql_zd_sz += ",@Question";
                }
                else
                {
                    sql_zd = "Question";
                    sql_zd_sz = "@Question";
                }
            }
            if (users_obj.Answer != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",Answer";
                    sql_zd_sz += ",@Answer";
                }
                else
                {
                    sql_zd = "Answer";
                    sql_zd_sz = "@Answer";
                }
            }
            // Dates use a cutoff instead of a null test: RegTime is inserted only when strictly
            // later than the fixed date parsed here, so a value left at its default, or any date
            // on or before the cutoff, drops the column. The cutoff string is parsed by
            // Convert.ToDateTime on every check.
            if (users_obj.RegTime > Convert.ToDateTime("1753-1-2"))
            {
                if (sql_zd != "")
                {
                    sql_zd += ",RegTime";
                    sql_zd_sz += ",@RegTime";
                }
                else
                {
                    sql_zd = "RegTime";
                    sql_zd_sz = "@RegTime";
                }
            }
            // LastLogin uses the same cutoff and the same strict greater-than comparison as
            // RegTime.
            if (users_obj.LastLogin > Convert.ToDateTime("1753-1-2"))
            {
                if (sql_zd != "")
                {
                    sql_zd += ",LastLogin";
                    sql_zd_sz += ",@LastLogin";
                }
                else
                {
                    sql_zd = "LastLogin";
                    sql_zd_sz = "@LastLogin";
                }
            }
            if (users_obj.LastIP != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",LastIP";
                    sql_zd_sz += ",@LastIP";
                }
                else
                {
                    sql_zd = "LastIP";
                    sql_zd_sz = "@LastIP";
                }
            }
            // Source is appended unconditionally, like UserType and LevelID, so ParameterElse must
            // also always bind @Source or the statement would reference an undeclared parameter.
            if (sql_zd != "")
            {
                sql_zd += ",Source";
                sql_zd_sz += ",@Source";
            }
            else
            {
                sql_zd = "Source";
                sql_zd_sz = "@Source";
            }
            // From EduLevel through SourceID each text property is again included only when
            // non-null.
            if (users_obj.EduLevel != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",EduLevel";
                    sql_zd_sz += ",@EduLevel";
                }
                else
                {
                    sql_zd = "EduLevel";
                    sql_zd_sz = "@EduLevel";
                }
            }
            if (users_obj.Vocation != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",Vocation";
                    sql_zd_sz += ",@Vocation";
                }
                else
                {
                    sql_zd = "Vocation";
                    sql_zd_sz = "@Vocation";
                }
            }
            // CountryID is bound later as Char rather than NVarChar, but the rule for including it
            // is the same null test.
            if (users_obj.CountryID != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",CountryID";
                    sql_zd_sz += ",@CountryID";
                }
                else
                {
                    sql_zd = "CountryID";
                    sql_zd_sz = "@CountryID";
                }
            }
            if (users_obj.Province != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",Province";
                    sql_zd_sz += ",@Province";
                }
                else
                {
                    sql_zd = "Province";
                    sql_zd_sz = "@Province";
                }
            }
            if (users_obj.City != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",City";
                    sql_zd_sz += ",@City";
                }
                else
                {
                    sql_zd = "City";
                    sql_zd_sz = "@City";
                }
            }
            if (users_obj.Area != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",Area";
                    sql_zd_sz += ",@Area";
                }
                else
                {
                    sql_zd = "Area";
                    sql_zd_sz = "@Area";
                }
            }
            if (users_obj.SourceID != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",SourceID";
                    sql_zd_sz += ",@SourceID";
                }
                else
                {
                    sql_zd = "SourceID";
                    sql_zd_sz = "@SourceID";
                }
            }
            // NewID is always part of the insert, whatever value the object holds.
            if (sql_zd != "")
            {
                sql_zd += ",NewID";
                sql_zd_sz += ",@NewID";
            }
            else
            {
                sql_zd = "NewID";
                sql_zd_sz = "@NewID";
            }
            if (users_obj.NewUserName != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",NewUserName";
                    sql_zd_sz += ",@NewUserName";
                }
                else
                {
                    sql_zd = "NewUserName";
                    sql_zd_sz = "@NewUserName";
                }
            }
            // FirstShopping uses the same date cutoff as RegTime and LastLogin, so an unset value
            // is left out rather than written.
            if (users_obj.FirstShopping > Convert.ToDateTime("1753-1-2"))
            {
                if (sql_zd != "")
                {
                    sql_zd += ",FirstShopping";
                    sql_zd_sz += ",@FirstShopping";
                }
                else
                {
                    sql_zd = "FirstShopping";
                    sql_zd_sz = "@FirstShopping";
                }
            }
            // IsOld, Sex and WebSourceID are appended without checks. Together with UserType,
            // LevelID, Source and NewID this makes seven columns that every insert names, so
            // sql_zd is never empty when the parenthesised lists are built.
            if (sql_zd != "")
            {
                sql_zd += ",IsOld";
                sql_zd_sz += ",@IsOld";
            }
            else
            {
                sql_zd = "IsOld";
                sql_zd_sz = "@IsOld";
            }
            if (sql_zd != "")
            {
                sql_zd += ",Sex";
                sql_zd_sz += ",@Sex";
            }
            else
            {
                sql_zd = "Sex";
                sql_zd_sz = "@Sex";
            }
            if (sql_zd != "")
            {
                sql_zd += ",WebSourceID";
                sql_zd_sz += ",@WebSourceID";
            }
            else
            {
                sql_zd = "WebSourceID";
                sql_zd_sz = "@WebSourceID";
            }
            // The two WebSource name fields close the list and, like the other strings, appear
            // only when non-null.
            if (users_obj.WebSourceUserName != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",WebSourceUserName";
                    sql_zd_sz += ",@WebSourceUserName";
                }
                else
                {
                    sql_zd = "WebSourceUserName";
                    sql_zd_sz = "@WebSourceUserName";
                }
            }
            if (users_obj.WebSourceSon_UserName != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",WebSourceSon_UserName";
                    sql_zd_sz += ",@WebSourceSon_UserName";
                }
                else
                {
                    sql_zd = "WebSourceSon_UserName";
                    sql_zd_sz = "@WebSourceSon_UserName";
                }
            }
            // Example: with UserName the only optional field set and all dates at or before the
            // cutoff, the text becomes "Insert Into Users
            // (UserType,LevelID,UserName,Source,NewID,IsOld,Sex,WebSourceID) Values
            // (@UserType,@LevelID,@UserName,@Source,@NewID,@IsOld,@Sex,@WebSourceID)".
            sqlInsert += " (" + sql_zd + ")";
            sqlInsert += " Values (" + sql_zd_sz + ")";
            // The command is created with text only; values are bound next by ParameterElse, which
            // uses the same conditions as the blocks above so that each placeholder gets a
            // parameter of the same name.
            SqlCommand myCommand = new SqlCommand(sqlInsert);
            // ParameterElse adds to the command it is given and returns that same object, so the
            // reassignment keeps myCommand pointing at the bound command.
            myCommand = ParameterElse(myCommand, users_obj);
            // Connection creation and execution both sit inside the try, so a failure in either
            // produces false instead of an exception.
            try
            {
                Selnotec.PMethod.Sql.SqlConn myConn = new Selnotec.PMethod.Sql.SqlConn();
                myConn.sqlUpdate(myCommand);
            }
            catch
            {
                // Any exception is swallowed here and its details discarded; the caller learns
                // only that the insert did not complete.
                b = false;
            }
            return b;
        }

        /// <summary>
        /// 插入一条新记录
        /// </summary>
        /// <param name="users_obj">实体类 Selnotec.DataLayer.DataClasses.Users</param>
        public static bool Insert(Selnotec.login.DatasInfo.DataLayer.DataClasses.Users users_obj, bool isRowlock)
        {
            // Behaves like the single-argument Insert apart from the optional table hint; the
            // column and placeholder logic below is the same and must be kept in step with that
            // overload and with ParameterElse.
            bool b = true;

            string sqlInsert = "Insert Into Users ";

            if (isRowlock)
            {
                // The hint sits between the table name and the column list, giving "Insert Into
                // Users  WITH (ROWLOCK) (UserType,...)", which asks SQL Server to take row-level
                // locks for this insert.
                sqlInsert += " WITH (ROWLOCK)";
            }


            string sql_zd = "";
            string sql_zd_sz = "";
            // As in the other overload, sql_zd is empty at this test, so UserType always opens the
            // column list without a comma.
            if (sql_zd != "")
            {
                sql_zd += ",UserType";
                sql_zd_sz += ",@UserType";
            }
            else
            {
                sql_zd = "UserType";
                sql_zd_sz = "@UserType";
            }
            if (sql_zd != "")
            {
                sql_zd += ",LevelID";
                sql_zd_sz += ",@LevelID";
            }
            else
            {
                sql_zd = "LevelID";
                sql_zd_sz = "@LevelID";
            }
            // Null string properties are left out of the insert here as well, so this overload and
            // ParameterElse agree on which placeholders exist.
            if (users_obj.UserName != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",UserName";
                    sql_zd_sz += ",@UserName";
                }
                else
                {
                    sql_zd = "UserName";
                    sql_zd_sz = "@UserName";
                }
            }
            if (users_obj.UserPwd != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",UserPwd";
                    sql_zd_sz += ",@UserPwd";
                }
                else
                {
                    sql_zd = "UserPwd";
                    sql_zd_sz = "@UserPwd";
                }
            }
            if (users_obj.TrueName != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",TrueName";
                    sql_zd_sz += ",@TrueName";
                }
                else
                {
                    sql_zd = "TrueName";
                    sql_zd_sz = "@TrueName";
                }
            }
            if (users_obj.Email != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",Email";
                    sql_zd_sz += ",@Email";
                }
                else
                {
                    sql_zd = "Email";
                    sql_zd_sz = "@Email";
                }
            }
            if (users_obj.Phone != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",Phone";
                    sql_zd_sz += ",@Phone";
                }
                else
                {
                    sql_zd = "Phone";
                    sql_zd_sz = "@Phone";
                }
            }
            if (users_obj.Mobile != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",Mobile";
                    sql_zd_sz += ",@Mobile";
                }
                else
                {
                    sql_zd = "Mobile";
                    sql_zd_sz = "@Mobile";
                }
            }
            if (users_obj.Address != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",Address";
                    sql_zd_sz += ",@Address";
                }
                else
                {
                    sql_zd = "Address";
                    sql_zd_sz = "@Address";
                }
            }
            if (users_obj.Postalcode != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",Postalcode";
                    sql_zd_sz += ",@Postalcode";
                }
                else
                {
                    sql_zd = "Postalcode";
                    sql_zd_sz = "@Postalcode";
                }
            }
            if (users_obj.Question != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",Question";
                    sql_zd_sz += ",@Question";
                }
                else
                {
                    sql_zd = "Question";
                    sql_zd_sz = "@Question";
                }
            }
            if (users_obj.Answer != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",Answer";
                    sql_zd_sz += ",@Answer";
                }
                else
                {
                    sql_zd = "Answer";
                    sql_zd_sz = "@Answer";
                }
            }
            // Same date cutoff as the other overload; a RegTime on or before it leaves both column
            // and placeholder out.
            if (users_obj.RegTime > Convert.ToDateTime("1753-1-2"))
            {
                if (sql_zd != "")
                {
                    sql_zd += ",RegTime";
                    sql_zd_sz += ",@RegTime";
                }
                else
                {
                    sql_zd = "RegTime";
                    sql_zd_sz = "@RegTime";
                }
            }
            if (users_obj.LastLogin > Convert.ToDateTime("1753-1-2"))
            {
                if (sql_zd != "")
                {
                    sql_zd += ",LastLogin";
                    sql_zd_sz += ",@LastLogin";
                }
                else
                {
                    sql_zd = "LastLogin";
                    sql_zd_sz = "@LastLogin";
                }
            }
            if (users_obj.LastIP != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",LastIP";
                    sql_zd_sz += ",@LastIP";
                }
                else
                {
                    sql_zd = "LastIP";
                    sql_zd_sz = "@LastIP";
                }
            }
            // Source, NewID, IsOld, Sex and WebSourceID are again unconditional here, matching the
            // parameters ParameterElse always adds.
            if (sql_zd != "")
            {
                sql_zd += ",Source";
                sql_zd_sz += ",@Source";
            }
            else
            {
                sql_zd = "Source";
                sql_zd_sz = "@Source";
            }
            if (users_obj.EduLevel != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",EduLevel";
                    sql_zd_sz += ",@EduLevel";
                }
                else
                {
                    sql_zd = "EduLevel";
                    sql_zd_sz = "@EduLevel";
                }
            }
            if (users_obj.Vocation != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",Vocation";
                    sql_zd_sz += ",@Vocation";
                }
                else
                {
                    sql_zd = "Vocation";
                    sql_zd_sz = "@Vocation";
                }
            }
            if (users_obj.CountryID != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",CountryID";
                    sql_zd_sz += ",@CountryID";
                }
                else
                {
                    sql_zd = "CountryID";
                    sql_zd_sz = "@CountryID";
                }
            }
            if (users_obj.Province != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",Province";
                    sql_zd_sz += ",@Province";
                }
                else
                {
                    sql_zd = "Province";
                    sql_zd_sz = "@Province";
                }
            }
            if (users_obj.City != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",City";
                    sql_zd_sz += ",@City";
                }
                else
                {
                    sql_zd = "City";
                    sql_zd_sz = "@City";
                }
            }
            if (users_obj.Area != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",Area";
                    sql_zd_sz += ",@Area";
                }
                else
                {
                    sql_zd = "Area";
                    sql_zd_sz = "@Area";
                }
            }
            if (users_obj.SourceID != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",SourceID";
                    sql_zd_sz += ",@SourceID";
                }
                else
                {
                    sql_zd = "SourceID";
                    sql_zd_sz = "@SourceID";
                }
            }
            if (sql_zd != "")
            {
                sql_zd += ",NewID";
                sql_zd_sz += ",@NewID";
            }
            else
            {
                sql_zd = "NewID";
                sql_zd_sz = "@NewID";
            }
            if (users_obj.NewUserName != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",NewUserName";
                    sql_zd_sz += ",@NewUserName";
                }
                else
                {
                    sql_zd = "NewUserName";
                    sql_zd_sz = "@NewUserName";
                }
            }
            if (users_obj.FirstShopping > Convert.ToDateTime("1753-1-2"))
            {
                if (sql_zd != "")
                {
                    sql_zd += ",FirstShopping";
                    sql_zd_sz += ",@FirstShopping";
                }
                else
                {
                    sql_zd = "FirstShopping";
                    sql_zd_sz = "@FirstShopping";
                }
            }
            if (sql_zd != "")
            {
                sql_zd += ",IsOld";
                sql_zd_sz += ",@IsOld";
            }
            else
            {
                sql_zd = "IsOld";
                sql_zd_sz = "@IsOld";
            }
            if (sql_zd != "")
            {
                sql_zd += ",Sex";
                sql_zd_sz += ",@Sex";
            }
            else
            {
                sql_zd = "Sex";
                sql_zd_sz = "@Sex";
            }
            if (sql_zd != "")
            {
                sql_zd += ",WebSourceID";
                sql_zd_sz += ",@WebSourceID";
            }
            else
            {
                sql_zd = "WebSourceID";
                sql_zd_sz = "@WebSourceID";
            }
            if (users_obj.WebSourceUserName != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",WebSourceUserName";
                    sql_zd_sz += ",@WebSourceUserName";
                }
                else
                {
                    sql_zd = "WebSourceUserName";
                    sql_zd_sz = "@WebSourceUserName";
                }
            }
            if (users_obj.WebSourceSon_UserName != null)
            {
                if (sql_zd != "")
                {
                    sql_zd += ",WebSourceSon_UserName";
                    sql_zd_sz += ",@WebSourceSon_UserName";
                }
                else
                {
                    sql_zd = "WebSourceSon_UserName";
                    sql_zd_sz = "@WebSourceSon_UserName";
                }
            }
            // Joins the lists exactly as the other overload does, after the optional hint already
            // appended to the prefix.
            sqlInsert += " (" + sql_zd + ")";
            sqlInsert += " Values (" + sql_zd_sz + ")";
            SqlCommand myCommand = new SqlCommand(sqlInsert);
            // The shared binder supplies the values; its conditions must match the blocks in this
            // method as closely as they match the other Insert.
            myCommand = ParameterElse(myCommand, users_obj);
            try
            {
                Selnotec.PMethod.Sql.SqlConn myConn = new Selnotec.PMethod.Sql.SqlConn();
                myConn.sqlUpdate(myCommand);
            }
            catch
            {
                // Failures are reported only as false, the same as in the other Insert overload.
                b = false;
            }
            return b;
        }
        #endregion

        #region 方法: Update() - 更新记录
        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="users_obj">实体类 Selnotec.DataLayer.DataClasses.Users</param>
        public static int Update(Selnotec.login.DatasInfo.DataLayer.DataClasses.Users users_obj)
        {
            // Unlike Insert, the SET list and its parameters are built side by side, so each
            // assignment and the parameter it names are added in the same block and cannot drift
            // apart.
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand myCommand = new SqlCommand();
            // UserID is bound and used only in the WHERE clause, never in SET, so the key itself
            // cannot be changed through this method.
            myCommand.Parameters.AddWithValue("@UserID", users_obj.UserID);
            // AddWithValue infers a database type from the value; setting SqlDbType right after
            // fixes the type sent to the server regardless of the property's CLR type. The same
            // pattern follows every parameter below.
            myCommand.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            // sqlWhere is empty at this point, so the else branch runs and the whole condition is
            // "UserID=@UserID"; one row at most is matched if UserID is unique in the table.
            if (sqlWhere != "")
            {
                sqlWhere += " and UserID=@UserID";
            }
            else
            {
                sqlWhere += "UserID=@UserID";
            }
            // UserType is written on every update with whatever value the object holds, so an
            // object filled only in part still overwrites this column. The same applies to
            // LevelID, Source, NewID, IsOld, Sex and WebSourceID.
            myCommand.Parameters.AddWithValue("@UserType", users_obj.UserType);
            myCommand.Parameters["@UserType"].SqlDbType = SqlDbType.Int;
            // UserType is the first SET entry and takes the else branch, so the list never starts
            // with a comma; since it is unconditional, sqlSet is never empty when the statement is
            // built.
            if (sqlSet != "")
            {
                sqlSet += ",UserType=@UserType";
            }
            else
            {
                sqlSet += "UserType=@UserType";
            }
            myCommand.Parameters.AddWithValue("@LevelID", users_obj.LevelID);
            myCommand.Parameters["@LevelID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",LevelID=@LevelID";
            }
            else
            {
                sqlSet += "LevelID=@LevelID";
            }
            // A null string property leaves out both its parameter and its assignment, so that
            // column keeps its stored value; an empty string is not null and overwrites the column
            // with an empty value.
            if (users_obj.UserName != null)
            {
                myCommand.Parameters.AddWithValue("@UserName", users_obj.UserName);
                myCommand.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",UserName=@UserName";
                }
                else
                {
                    sqlSet += "UserName=@UserName";
                }
            }
            if (users_obj.UserPwd != null)
            {
                myCommand.Parameters.AddWithValue("@UserPwd", users_obj.UserPwd);
                myCommand.Parameters["@UserPwd"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",UserPwd=@UserPwd";
                }
                else
                {
                    sqlSet += "UserPwd=@UserPwd";
                }
            }
            if (users_obj.TrueName != null)
            {
                myCommand.Parameters.AddWithValue("@TrueName", users_obj.TrueName);
                myCommand.Parameters["@TrueName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",TrueName=@TrueName";
                }
                else
                {
                    sqlSet += "TrueName=@TrueName";
                }
            }
            if (users_obj.Email != null)
            {
                myCommand.Parameters.AddWithValue("@Email", users_obj.Email);
                myCommand.Parameters["@Email"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Email=@Email";
                }
                else
                {
                    sqlSet += "Email=@Email";
                }
            }
            if (users_obj.Phone != null)
            {
                myCommand.Parameters.AddWithValue("@Phone", users_obj.Phone);
                myCommand.Parameters["@Phone"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Phone=@Phone";
                }
                else
                {
                    sqlSet += "Phone=@Phone";
                }
            }
            if (users_obj.Mobile != null)
            {
                myCommand.Parameters.AddWithValue("@Mobile", users_obj.Mobile);
                myCommand.Parameters["@Mobile"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Mobile=@Mobile";
                }
                else
                {
                    sqlSet += "Mobile=@Mobile";
                }
            }
            if (users_obj.Address != null)
            {
                myCommand.Parameters.AddWithValue("@Address", users_obj.Address);
                myCommand.Parameters["@Address"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Address=@Address";
                }
                else
                {
                    sqlSet += "Address=@Address";
                }
            }
            if (users_obj.Postalcode != null)
            {
                myCommand.Parameters.AddWithValue("@Postalcode", users_obj.Postalcode);
                // Postalcode is sent as NChar, a fixed-length Unicode type, unlike the NVarChar
                // used for most text columns here.
                myCommand.Parameters["@Postalcode"].SqlDbType = SqlDbType.NChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Postalcode=@Postalcode";
                }
                else
                {
                    sqlSet += "Postalcode=@Postalcode";
                }
            }
            if (users_obj.Question != null)
            {
                myCommand.Parameters.AddWithValue("@Question", users_obj.Question);
                myCommand.Parameters["@Question"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Question=@Question";
                }
                else
                {
                    sqlSet += "Question=@Question";
                }
            }
            if (users_obj.Answer != null)
            {
                myCommand.Parameters.AddWithValue("@Answer", users_obj.Answer);
                myCommand.Parameters["@Answer"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Answer=@Answer";
                }
                else
                {
                    sqlSet += "Answer=@Answer";
                }
            }
            // A RegTime on or before the cutoff leaves the column out of SET, so an unset date on
            // the object does not overwrite the stored one.
            if (users_obj.RegTime > Convert.ToDateTime("1753-1-2"))
            {
                myCommand.Parameters.AddWithValue("@RegTime", users_obj.RegTime);
                myCommand.Parameters["@RegTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",RegTime=@RegTime";
                }
                else
                {
                    sqlSet += "RegTime=@RegTime";
                }
            }
            if (users_obj.LastLogin > Convert.ToDateTime("1753-1-2"))
            {
                myCommand.Parameters.AddWithValue("@LastLogin", users_obj.LastLogin);
                myCommand.Parameters["@LastLogin"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",LastLogin=@LastLogin";
                }
                else
                {
                    sqlSet += "LastLogin=@LastLogin";
                }
            }
            if (users_obj.LastIP != null)
            {
                myCommand.Parameters.AddWithValue("@LastIP", users_obj.LastIP);
                myCommand.Parameters["@LastIP"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",LastIP=@LastIP";
                }
                else
                {
                    sqlSet += "LastIP=@LastIP";
                }
            }
            myCommand.Parameters.AddWithValue("@Source", users_obj.Source);
            // Source is sent as TinyInt, a type that holds 0 to 255.
            myCommand.Parameters["@Source"].SqlDbType = SqlDbType.TinyInt;
            if (sqlSet != "")
            {
                sqlSet += ",Source=@Source";
            }
            else
            {
                sqlSet += "Source=@Source";
            }
            if (users_obj.EduLevel != null)
            {
                myCommand.Parameters.AddWithValue("@EduLevel", users_obj.EduLevel);
                myCommand.Parameters["@EduLevel"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",EduLevel=@EduLevel";
                }
                else
                {
                    sqlSet += "EduLevel=@EduLevel";
                }
            }
            if (users_obj.Vocation != null)
            {
                myCommand.Parameters.AddWithValue("@Vocation", users_obj.Vocation);
                myCommand.Parameters["@Vocation"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Vocation=@Vocation";
                }
                else
                {
                    sqlSet += "Vocation=@Vocation";
                }
            }
            if (users_obj.CountryID != null)
            {
                myCommand.Parameters.AddWithValue("@CountryID", users_obj.CountryID);
                // CountryID is sent as Char and SourceID as VarChar, the only non-Unicode text
                // types used for these columns.
                myCommand.Parameters["@CountryID"].SqlDbType = SqlDbType.Char;
                if (sqlSet != "")
                {
                    sqlSet += ",CountryID=@CountryID";
                }
                else
                {
                    sqlSet += "CountryID=@CountryID";
                }
            }
            if (users_obj.Province != null)
            {
                myCommand.Parameters.AddWithValue("@Province", users_obj.Province);
                myCommand.Parameters["@Province"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Province=@Province";
                }
                else
                {
                    sqlSet += "Province=@Province";
                }
            }
            if (users_obj.City != null)
            {
                myCommand.Parameters.AddWithValue("@City", users_obj.City);
                myCommand.Parameters["@City"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",City=@City";
                }
                else
                {
                    sqlSet += "City=@City";
                }
            }
            if (users_obj.Area != null)
            {
                myCommand.Parameters.AddWithValue("@Area", users_obj.Area);
                myCommand.Parameters["@Area"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Area=@Area";
                }
                else
                {
                    sqlSet += "Area=@Area";
                }
            }
            if (users_obj.SourceID != null)
            {
                myCommand.Parameters.AddWithValue("@SourceID", users_obj.SourceID);
                myCommand.Parameters["@SourceID"].SqlDbType = SqlDbType.VarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",SourceID=@SourceID";
                }
                else
                {
                    sqlSet += "SourceID=@SourceID";
                }
            }
            // NewID is always assigned, so updating from an object whose NewID was never set
            // writes that object's current value over the stored one.
            myCommand.Parameters.AddWithValue("@NewID", users_obj.NewID);
            myCommand.Parameters["@NewID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",NewID=@NewID";
            }
            else
            {
                sqlSet += "NewID=@NewID";
            }
            if (users_obj.NewUserName != null)
            {
                myCommand.Parameters.AddWithValue("@NewUserName", users_obj.NewUserName);
                myCommand.Parameters["@NewUserName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",NewUserName=@NewUserName";
                }
                else
                {
                    sqlSet += "NewUserName=@NewUserName";
                }
            }
            if (users_obj.FirstShopping > Convert.ToDateTime("1753-1-2"))
            {
                myCommand.Parameters.AddWithValue("@FirstShopping", users_obj.FirstShopping);
                myCommand.Parameters["@FirstShopping"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",FirstShopping=@FirstShopping";
                }
                else
                {
                    sqlSet += "FirstShopping=@FirstShopping";
                }
            }
            myCommand.Parameters.AddWithValue("@IsOld", users_obj.IsOld);
            // IsOld is sent as Bit, so the database stores it as 0 or 1.
            myCommand.Parameters["@IsOld"].SqlDbType = SqlDbType.Bit;
            if (sqlSet != "")
            {
                sqlSet += ",IsOld=@IsOld";
            }
            else
            {
                sqlSet += "IsOld=@IsOld";
            }
            myCommand.Parameters.AddWithValue("@Sex", users_obj.Sex);
            myCommand.Parameters["@Sex"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",Sex=@Sex";
            }
            else
            {
                sqlSet += "Sex=@Sex";
            }
            myCommand.Parameters.AddWithValue("@WebSourceID", users_obj.WebSourceID);
            myCommand.Parameters["@WebSourceID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",WebSourceID=@WebSourceID";
            }
            else
            {
                sqlSet += "WebSourceID=@WebSourceID";
            }
            if (users_obj.WebSourceUserName != null)
            {
                myCommand.Parameters.AddWithValue("@WebSourceUserName", users_obj.WebSourceUserName);
                myCommand.Parameters["@WebSourceUserName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",WebSourceUserName=@WebSourceUserName";
                }
                else
                {
                    sqlSet += "WebSourceUserName=@WebSourceUserName";
                }
            }
            if (users_obj.WebSourceSon_UserName != null)
            {
                myCommand.Parameters.AddWithValue("@WebSourceSon_UserName", users_obj.WebSourceSon_UserName);
                myCommand.Parameters["@WebSourceSon_UserName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",WebSourceSon_UserName=@WebSourceSon_UserName";
                }
                else
                {
                    sqlSet += "WebSourceSon_UserName=@WebSourceSon_UserName";
                }
            }
            // Example: with no optional fields set, the text is "Update Users Set
            // UserType=@UserType,LevelID=@LevelID,Source=@Source,NewID=@NewID,IsOld=@IsOld,Sex=@Sex,WebSourceID=@WebSourceID
            // Where UserID=@UserID". The text is set only after all parameters are added, since it
            // depends on which blocks ran.
            myCommand.CommandText = "Update Users Set " + sqlSet + " Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn myConn = new Selnotec.PMethod.Sql.SqlConn();
            // Nothing here catches exceptions, unlike Insert, so a failure reaches the caller; on
            // success the value from sqlUpdate is returned unchanged.
            return myConn.sqlUpdate(myCommand);
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="users_obj">实体类 Selnotec.DataLayer.DataClasses.Users</param>
        public static int Update(Selnotec.login.DatasInfo.DataLayer.DataClasses.Users users_obj, bool isRowlock)
        {
            // Same SET and WHERE building as the single-argument Update; only the final statement
            // text differs, by the optional hint.
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand myCommand = new SqlCommand();
            myCommand.Parameters.AddWithValue("@UserID", users_obj.UserID);
            myCommand.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            // As before, the condition is always "UserID=@UserID" because sqlWhere starts empty.
            if (sqlWhere != "")
            {
                sqlWhere += " and UserID=@UserID";
            }
            else
            {
                sqlWhere += "UserID=@UserID";
            }
            myCommand.Parameters.AddWithValue("@UserType", users_obj.UserType);
            myCommand.Parameters["@UserType"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",UserType=@UserType";
            }
            else
            {
                sqlSet += "UserType=@UserType";
            }
            myCommand.Parameters.AddWithValue("@LevelID", users_obj.LevelID);
            myCommand.Parameters["@LevelID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",LevelID=@LevelID";
            }
            else
            {
                sqlSet += "LevelID=@LevelID";
            }
            // The null and date rules match the other Update overload, so both leave the same
            // columns untouched for the same object.
            if (users_obj.UserName != null)
            {
                myCommand.Parameters.AddWithValue("@UserName", users_obj.UserName);
                myCommand.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",UserName=@UserName";
                }
                else
                {
                    sqlSet += "UserName=@UserName";
                }
            }
            if (users_obj.UserPwd != null)
            {
                myCommand.Parameters.AddWithValue("@UserPwd", users_obj.UserPwd);
                myCommand.Parameters["@UserPwd"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",UserPwd=@UserPwd";
                }
                else
                {
                    sqlSet += "UserPwd=@UserPwd";
                }
            }
            if (users_obj.TrueName != null)
            {
                myCommand.Parameters.AddWithValue("@TrueName", users_obj.TrueName);
                myCommand.Parameters["@TrueName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",TrueName=@TrueName";
                }
                else
                {
                    sqlSet += "TrueName=@TrueName";
                }
            }
            if (users_obj.Email != null)
            {
                myCommand.Parameters.AddWithValue("@Email", users_obj.Email);
                myCommand.Parameters["@Email"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Email=@Email";
                }
                else
                {
                    sqlSet += "Email=@Email";
                }
            }
            if (users_obj.Phone != null)
            {
                myCommand.Parameters.AddWithValue("@Phone", users_obj.Phone);
                myCommand.Parameters["@Phone"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Phone=@Phone";
                }
                else
                {
                    sqlSet += "Phone=@Phone";
                }
            }
            if (users_obj.Mobile != null)
            {
                myCommand.Parameters.AddWithValue("@Mobile", users_obj.Mobile);
                myCommand.Parameters["@Mobile"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Mobile=@Mobile";
                }
                else
                {
                    sqlSet += "Mobile=@Mobile";
                }
            }
            if (users_obj.Address != null)
            {
                myCommand.Parameters.AddWithValue("@Address", users_obj.Address);
                myCommand.Parameters["@Address"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Address=@Address";
                }
                else
                {
                    sqlSet += "Address=@Address";
                }
            }
            if (users_obj.Postalcode != null)
            {
                myCommand.Parameters.AddWithValue("@Postalcode", users_obj.Postalcode);
                myCommand.Parameters["@Postalcode"].SqlDbType = SqlDbType.NChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Postalcode=@Postalcode";
                }
                else
                {
                    sqlSet += "Postalcode=@Postalcode";
                }
            }
            if (users_obj.Question != null)
            {
                myCommand.Parameters.AddWithValue("@Question", users_obj.Question);
                myCommand.Parameters["@Question"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Question=@Question";
                }
                else
                {
                    sqlSet += "Question=@Question";
                }
            }
            if (users_obj.Answer != null)
            {
                myCommand.Parameters.AddWithValue("@Answer", users_obj.Answer);
                myCommand.Parameters["@Answer"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Answer=@Answer";
                }
                else
                {
                    sqlSet += "Answer=@Answer";
                }
            }
            if (users_obj.RegTime > Convert.ToDateTime("1753-1-2"))
            {
                myCommand.Parameters.AddWithValue("@RegTime", users_obj.RegTime);
                myCommand.Parameters["@RegTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",RegTime=@RegTime";
                }
                else
                {
                    sqlSet += "RegTime=@RegTime";
                }
            }
            if (users_obj.LastLogin > Convert.ToDateTime("1753-1-2"))
            {
                myCommand.Parameters.AddWithValue("@LastLogin", users_obj.LastLogin);
                myCommand.Parameters["@LastLogin"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",LastLogin=@LastLogin";
                }
                else
                {
                    sqlSet += "LastLogin=@LastLogin";
                }
            }
            if (users_obj.LastIP != null)
            {
                myCommand.Parameters.AddWithValue("@LastIP", users_obj.LastIP);
                myCommand.Parameters["@LastIP"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",LastIP=@LastIP";
                }
                else
                {
                    sqlSet += "LastIP=@LastIP";
                }
            }
            myCommand.Parameters.AddWithValue("@Source", users_obj.Source);
            myCommand.Parameters["@Source"].SqlDbType = SqlDbType.TinyInt;
            if (sqlSet != "")
            {
                sqlSet += ",Source=@Source";
            }
            else
            {
                sqlSet += "Source=@Source";
            }
            if (users_obj.EduLevel != null)
            {
                myCommand.Parameters.AddWithValue("@EduLevel", users_obj.EduLevel);
                myCommand.Parameters["@EduLevel"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",EduLevel=@EduLevel";
                }
                else
                {
                    sqlSet += "EduLevel=@EduLevel";
                }
            }
            if (users_obj.Vocation != null)
            {
                myCommand.Parameters.AddWithValue("@Vocation", users_obj.Vocation);
                myCommand.Parameters["@Vocation"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Vocation=@Vocation";
                }
                else
                {
                    sqlSet += "Vocation=@Vocation";
                }
            }
            if (users_obj.CountryID != null)
            {
                myCommand.Parameters.AddWithValue("@CountryID", users_obj.CountryID);
                myCommand.Parameters["@CountryID"].SqlDbType = SqlDbType.Char;
                if (sqlSet != "")
                {
                    sqlSet += ",CountryID=@CountryID";
                }
                else
                {
                    sqlSet += "CountryID=@CountryID";
                }
            }
            if (users_obj.Province != null)
            {
                myCommand.Parameters.AddWithValue("@Province", users_obj.Province);
                myCommand.Parameters["@Province"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Province=@Province";
                }
                else
                {
                    sqlSet += "Province=@Province";
                }
            }
            if (users_obj.City != null)
            {
                myCommand.Parameters.AddWithValue("@City", users_obj.City);
                myCommand.Parameters["@City"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",City=@City";
                }
                else
                {
                    sqlSet += "City=@City";
                }
            }
            if (users_obj.Area != null)
            {
                myCommand.Parameters.AddWithValue("@Area", users_obj.Area);
                myCommand.Parameters["@Area"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Area=@Area";
                }
                else
                {
                    sqlSet += "Area=@Area";
                }
            }
            if (users_obj.SourceID != null)
            {
                myCommand.Parameters.AddWithValue("@SourceID", users_obj.SourceID);
                myCommand.Parameters["@SourceID"].SqlDbType = SqlDbType.VarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",SourceID=@SourceID";
                }
                else
                {
                    sqlSet += "SourceID=@SourceID";
                }
            }
            myCommand.Parameters.AddWithValue("@NewID", users_obj.NewID);
            myCommand.Parameters["@NewID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",NewID=@NewID";
            }
            else
            {
                sqlSet += "NewID=@NewID";
            }
            if (users_obj.NewUserName != null)
            {
                myCommand.Parameters.AddWithValue("@NewUserName", users_obj.NewUserName);
                myCommand.Parameters["@NewUserName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",NewUserName=@NewUserName";
                }
                else
                {
                    sqlSet += "NewUserName=@NewUserName";
                }
            }
            if (users_obj.FirstShopping > Convert.ToDateTime("1753-1-2"))
            {
                myCommand.Parameters.AddWithValue("@FirstShopping", users_obj.FirstShopping);
                myCommand.Parameters["@FirstShopping"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",FirstShopping=@FirstShopping";
                }
                else
                {
                    sqlSet += "FirstShopping=@FirstShopping";
                }
            }
            myCommand.Parameters.AddWithValue("@IsOld", users_obj.IsOld);
            myCommand.Parameters["@IsOld"].SqlDbType = SqlDbType.Bit;
            if (sqlSet != "")
            {
                sqlSet += ",IsOld=@IsOld";
            }
            else
            {
                sqlSet += "IsOld=@IsOld";
            }
            myCommand.Parameters.AddWithValue("@Sex", users_obj.Sex);
            myCommand.Parameters["@Sex"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",Sex=@Sex";
            }
            else
            {
                sqlSet += "Sex=@Sex";
            }
            myCommand.Parameters.AddWithValue("@WebSourceID", users_obj.WebSourceID);
            myCommand.Parameters["@WebSourceID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",WebSourceID=@WebSourceID";
            }
            else
            {
                sqlSet += "WebSourceID=@WebSourceID";
            }
            if (users_obj.WebSourceUserName != null)
            {
                myCommand.Parameters.AddWithValue("@WebSourceUserName", users_obj.WebSourceUserName);
                myCommand.Parameters["@WebSourceUserName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",WebSourceUserName=@WebSourceUserName";
                }
                else
                {
                    sqlSet += "WebSourceUserName=@WebSourceUserName";
                }
            }
            if (users_obj.WebSourceSon_UserName != null)
            {
                myCommand.Parameters.AddWithValue("@WebSourceSon_UserName", users_obj.WebSourceSon_UserName);
                myCommand.Parameters["@WebSourceSon_UserName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",WebSourceSon_UserName=@WebSourceSon_UserName";
                }
                else
                {
                    sqlSet += "WebSourceSon_UserName=@WebSourceSon_UserName";
                }
            }

            // The hint is placed after the table name and before SET, giving "Update Users
            // With(rowlock) Set ... Where UserID=@UserID"; without it the statement is identical
            // to the other overload's.
            if (isRowlock)
            {
                myCommand.CommandText = "Update Users With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                myCommand.CommandText = "Update Users Set " + sqlSet + " Where " + sqlWhere;
            }

            Selnotec.PMethod.Sql.SqlConn myConn = new Selnotec.PMethod.Sql.SqlConn();
            // The same command object carries both the chosen text and every parameter added
            // above.
            return myConn.sqlUpdate(myCommand);
        }


        /// <summary>
        /// 更新一个SQL记录集
        /// sqlSet表示更新的字段 字段名='字符'[SQL语句]
        /// sqlWhere SQL条件
        /// </summary>
        /// <param name="sqlSet">
        /// 要更新的字段 
        /// [语法:字段名='字符';字段名=SQL语句]
        /// </param>
        /// <param name="sqlWhere">修改SQL条件</param>
        public static int Update(
                string sqlSet,
                string sqlWhere
                )
        {
            // sqlSet and sqlWhere are inserted verbatim and " Where " is always added, so both
            // must be non-empty SQL fragments. Example: Update("IsOld=1", "UserID=5") runs "Update
            // Users Set IsOld=1 Where UserID=5".
            string sqlUpdate = "Update Users Set " + sqlSet + " Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn myConn = new Selnotec.PMethod.Sql.SqlConn();
            // The string form of sqlUpdate is used, since this overload has no parameters to bind.
            return myConn.sqlUpdate(sqlUpdate);
        }

        /// <summary>
        /// 更新一个SQL记录集
        /// sqlSet表示更新的字段 字段名='字符'[SQL语句]
        /// sqlWhere SQL条件
        /// </summary>
        /// <param name="setParameters">
        /// SQL参数化命令
        /// [语法:
        /// SqlCommand myCommand = new SqlCommand();
        /// myCommand.Parameters.AddWithValue("UserID",1000);
        /// myCommand.Parameters["UserID"].SqlDbType=SqlDbType.Int;
        /// myCommand.Parameters.AddWithValue("Year",1000);
        /// myCommand.Parameters["Year"].SqlDbType=SqlDbType.Int;
        /// Update("Brand_Number=Brand_Number+@UserID, GiftNum_Today=GiftNum_Today+@Year, GiftNum_Total=GiftNum_Total+@Year", myCommand, "UserID=@UserID")
        /// ]</param>
        /// <param name="sqlWhere">修改SQL条件</param>
        public static int Update(
                string sqlSet,
                SqlCommand setParameters,
                string sqlWhere
                )
        {
            // The text is built the same way as the plain-string overload; values for any @-names
            // in sqlSet or sqlWhere must come from setParameters.
            string sqlUpdate = "Update Users Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand myCommand = new SqlCommand(sqlUpdate);
            // Parameters are copied into a new command rather than moved, because a SqlParameter
            // already held by one collection cannot be added to another. Only name, SqlDbType,
            // Size and Value are carried over, so settings such as Direction or Precision are not.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                myCommand.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                // The value is set through a lookup by name, which finds the first parameter with
                // that name, so names in setParameters need to be unique or a later value lands on
                // the earlier parameter.
                myCommand.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            Selnotec.PMethod.Sql.SqlConn myConn = new Selnotec.PMethod.Sql.SqlConn();
            return myConn.sqlUpdate(myCommand);
        }

        /// <summary>
        /// 更新一个SQL记录集
        /// sqlSet表示更新的字段 字段名='字符'[SQL语句]
        /// sqlWhere SQL条件
        /// </summary>
        /// <param name="sqlSet">
        /// 要更新的字段 
        /// [语法:字段名='字符';字段名=SQL语句]
        /// </param>
        /// <param name="sqlWhere">修改SQL条件</param>
        /// <param name="isRowlock">是否进行行锁</param>
        public static int Update_Row(
                string sqlSet,
                string sqlWhere
                , bool isRowlock
                )
        {
            // sqlUpdate starts empty and is replaced in either branch, so the text sent always has
            // the Update ... Set ... Where form.
            string sqlUpdate="";
            if (isRowlock)
            {
                // Example: Update_Row("IsOld=1", "UserID=5", true) runs "Update Users WITH
                // (ROWLOCK) Set IsOld=1 Where UserID=5"; with false the hint is dropped.
                sqlUpdate = "Update Users WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlUpdate = "Update Users Set " + sqlSet + " Where " + sqlWhere;
            }

            Selnotec.PMethod.Sql.SqlConn myConn = new Selnotec.PMethod.Sql.SqlConn();
            // As with Update(sqlSet, sqlWhere), nothing is caught and the value from sqlUpdate is
            // returned unchanged.
            return myConn.sqlUpdate(sqlUpdate);
        }

        /// <summary>
        /// 更新一个SQL记录集
        /// sqlSet表示更新的字段 字段名='字符'[SQL语句]
        /// sqlWhere SQL条件
        /// </summary>
        /// <param name="setParameters">
        /// SQL参数化命令
        /// [语法:
        /// SqlCommand myCommand = new SqlCommand();
        /// myCommand.Parameters.AddWithValue("UserID",1000);
        /// myCommand.Parameters["UserID"].SqlDbType=SqlDbType.Int;
        /// myCommand.Parameters.AddWithValue("Year",1000);
        /// myCommand.Parameters["Year"].SqlDbType=SqlDbType.Int;
        /// Update("Brand_Number=Brand_Number+@UserID, GiftNum_Today=GiftNum_Today+@Year, GiftNum_Total=GiftNum_Total+@Year", myCommand, "UserID=@UserID")
        /// ]</param>
        /// <param name="sqlWhere">修改SQL条件</param>
        /// <param name="isRowlock">是否进行行锁</param>
        public static int Update_Row(
                string sqlSet,
                SqlCommand setParameters,
                string sqlWhere
                ,bool isRowlock
                )
        {
            string sqlUpdate = "";
            // The hint choice is made before the command exists, because the text is passed to the
            // SqlCommand constructor.
            if (isRowlock)
            {
                sqlUpdate = "Update Users WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlUpdate = "Update Users Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand myCommand = new SqlCommand(sqlUpdate);
            // Copies parameters the same way as the non-hint overload: name, type, size and value
            // only, into a fresh collection.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                myCommand.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                myCommand.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            Selnotec.PMethod.Sql.SqlConn myConn = new Selnotec.PMethod.Sql.SqlConn();
            return myConn.sqlUpdate(myCommand);
        }
        #endregion


        #region 方法: Delete() - 按条件删除记录
        /// <summary>
        /// 按条件删除一个记录
        /// </summary>
        /// <param name="sqlWhere">SqlWhere过滤条件 语法 sqlWhere="UserID='admin'"</param>
        public static int Delete(string sqlWhere)
        {
            // The condition is appended verbatim and is required: an empty string leaves "Delete
            // Users Where " with nothing after it, which SQL Server rejects. Example:
            // Delete("UserID=5") runs "Delete Users Where UserID=5".
            string sqlDelete = "Delete Users Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn myConn = new Selnotec.PMethod.Sql.SqlConn();
            return myConn.sqlUpdate(sqlDelete);
        }
        #endregion
        #region 方法: ParameterElse(SqlCommand cmd, Selnotec.DataLayer.DataClasses.Users users_obj) - 参数化字段赋值
        /// <summary>
        /// 参数化字段赋值
        /// </summary>
        /// <param name="cmd">SQL命令</param>
        /// <param name="users_obj">实体类 Selnotec.DataLayer.DataClasses.Users</param>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.login.DatasInfo.DataLayer.DataClasses.Users users_obj)
        {
            // Binds exactly the parameters Insert places in its values list, block for block: the
            // seven values UserType, LevelID, Source, NewID, IsOld, Sex and WebSourceID always,
            // and every other one only under the same null or date test Insert uses. If the two
            // ever differ, the statement names a parameter that is never supplied.
            cmd.Parameters.AddWithValue("@UserType", users_obj.UserType);
            cmd.Parameters["@UserType"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@LevelID", users_obj.LevelID);
            cmd.Parameters["@LevelID"].SqlDbType = SqlDbType.Int;
            // Null strings get no parameter here, matching Insert leaving out the @UserName
            // placeholder in the same case.
            if (users_obj.UserName != null)
            {
                cmd.Parameters.AddWithValue("@UserName", users_obj.UserName);
                cmd.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (users_obj.UserPwd != null)
            {
                cmd.Parameters.AddWithValue("@UserPwd", users_obj.UserPwd);
                cmd.Parameters["@UserPwd"].SqlDbType = SqlDbType.NVarChar;
            }
            if (users_obj.TrueName != null)
            {
                cmd.Parameters.AddWithValue("@TrueName", users_obj.TrueName);
                cmd.Parameters["@TrueName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (users_obj.Email != null)
            {
                cmd.Parameters.AddWithValue("@Email", users_obj.Email);
                cmd.Parameters["@Email"].SqlDbType = SqlDbType.NVarChar;
            }
            if (users_obj.Phone != null)
            {
                cmd.Parameters.AddWithValue("@Phone", users_obj.Phone);
                cmd.Parameters["@Phone"].SqlDbType = SqlDbType.NVarChar;
            }
            if (users_obj.Mobile != null)
            {
                cmd.Parameters.AddWithValue("@Mobile", users_obj.Mobile);
                cmd.Parameters["@Mobile"].SqlDbType = SqlDbType.NVarChar;
            }
            if (users_obj.Address != null)
            {
                cmd.Parameters.AddWithValue("@Address", users_obj.Address);
                cmd.Parameters["@Address"].SqlDbType = SqlDbType.NVarChar;
            }
            if (users_obj.Postalcode != null)
            {
                cmd.Parameters.AddWithValue("@Postalcode", users_obj.Postalcode);
                // NChar for Postalcode matches the type used for the same column in both Update
                // overloads.
                cmd.Parameters["@Postalcode"].SqlDbType = SqlDbType.NChar;
            }
            if (users_obj.Question != null)
            {
                cmd.Parameters.AddWithValue("@Question", users_obj.Question);
                cmd.Parameters["@Question"].SqlDbType = SqlDbType.NVarChar;
            }
            if (users_obj.Answer != null)
            {
                cmd.Parameters.AddWithValue("@Answer", users_obj.Answer);
                cmd.Parameters["@Answer"].SqlDbType = SqlDbType.NVarChar;
            }
            // Same cutoff and strict comparison as Insert; a date on or before it adds no
            // @RegTime, just as Insert adds no placeholder for it.
            if (users_obj.RegTime > Convert.ToDateTime("1753-1-2"))
            {
                cmd.Parameters.AddWithValue("@RegTime", users_obj.RegTime);
                cmd.Parameters["@RegTime"].SqlDbType = SqlDbType.DateTime;
            }
            if (users_obj.LastLogin > Convert.ToDateTime("1753-1-2"))
            {
                cmd.Parameters.AddWithValue("@LastLogin", users_obj.LastLogin);
                cmd.Parameters["@LastLogin"].SqlDbType = SqlDbType.DateTime;
            }
            if (users_obj.LastIP != null)
            {
                cmd.Parameters.AddWithValue("@LastIP", users_obj.LastIP);
                cmd.Parameters["@LastIP"].SqlDbType = SqlDbType.NVarChar;
            }
            // Source is bound unconditionally as TinyInt because Insert always names the Source
            // column.
            cmd.Parameters.AddWithValue("@Source", users_obj.Source);
            cmd.Parameters["@Source"].SqlDbType = SqlDbType.TinyInt;
            if (users_obj.EduLevel != null)
            {
                cmd.Parameters.AddWithValue("@EduLevel", users_obj.EduLevel);
                cmd.Parameters["@EduLevel"].SqlDbType = SqlDbType.NVarChar;
            }
            if (users_obj.Vocation != null)
            {
                cmd.Parameters.AddWithValue("@Vocation", users_obj.Vocation);
                cmd.Parameters["@Vocation"].SqlDbType = SqlDbType.NVarChar;
            }
            if (users_obj.CountryID != null)
            {
                cmd.Parameters.AddWithValue("@CountryID", users_obj.CountryID);
                // CountryID is bound as Char and SourceID below as VarChar, matching the types in
                // the Update overloads.
                cmd.Parameters["@CountryID"].SqlDbType = SqlDbType.Char;
            }
            if (users_obj.Province != null)
            {
                cmd.Parameters.AddWithValue("@Province", users_obj.Province);
                cmd.Parameters["@Province"].SqlDbType = SqlDbType.NVarChar;
            }
            if (users_obj.City != null)
            {
                cmd.Parameters.AddWithValue("@City", users_obj.City);
                cmd.Parameters["@City"].SqlDbType = SqlDbType.NVarChar;
            }
            if (users_obj.Area != null)
            {
                cmd.Parameters.AddWithValue("@Area", users_obj.Area);
                cmd.Parameters["@Area"].SqlDbType = SqlDbType.NVarChar;
            }
            if (users_obj.SourceID != null)
            {
                cmd.Parameters.AddWithValue("@SourceID", users_obj.SourceID);
                cmd.Parameters["@SourceID"].SqlDbType = SqlDbType.VarChar;
            }
            cmd.Parameters.AddWithValue("@NewID", users_obj.NewID);
            cmd.Parameters["@NewID"].SqlDbType = SqlDbType.Int;
            if (users_obj.NewUserName != null)
            {
                cmd.Parameters.AddWithValue("@NewUserName", users_obj.NewUserName);
                cmd.Parameters["@NewUserName"].SqlDbType = SqlDbType.NVarChar;
            }
            // FirstShopping follows the same date cutoff as RegTime and LastLogin, in step with
            // Insert.
            if (users_obj.FirstShopping > Convert.ToDateTime("1753-1-2"))
            {
                cmd.Parameters.AddWithValue("@FirstShopping", users_obj.FirstShopping);
                cmd.Parameters["@FirstShopping"].SqlDbType = SqlDbType.DateTime;
            }
            // IsOld, Sex and WebSourceID close the always-bound set; together with the earlier
            // four they match the seven columns Insert always names.
            cmd.Parameters.AddWithValue("@IsOld", users_obj.IsOld);
            cmd.Parameters["@IsOld"].SqlDbType = SqlDbType.Bit;
            cmd.Parameters.AddWithValue("@Sex", users_obj.Sex);
            cmd.Parameters["@Sex"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@WebSourceID", users_obj.WebSourceID);
            cmd.Parameters["@WebSourceID"].SqlDbType = SqlDbType.Int;
            if (users_obj.WebSourceUserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceUserName", users_obj.WebSourceUserName);
                cmd.Parameters["@WebSourceUserName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (users_obj.WebSourceSon_UserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceSon_UserName", users_obj.WebSourceSon_UserName);
                cmd.Parameters["@WebSourceSon_UserName"].SqlDbType = SqlDbType.NVarChar;
            }
            // The returned reference is the same command passed in, now carrying the added
            // parameters, so callers may use either the argument or the result.
            return cmd;
        }
        #endregion

    }
}
