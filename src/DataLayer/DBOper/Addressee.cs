/*
 * Reads and writes rows of the Addressee table; every method is static and creates a new SqlConn
 * for its one statement. Paged reads fill a Pagination_Currency object, pass it to
 * Exec.Pagination_Currencys and copy its RecordCount back through ref. The object-based Insert and
 * Update build their column lists from whichever string properties are non-null, always with
 * UserID. Insert leaves binding to ParameterElse, so the two must test the same properties. Plain
 * reads, the string-based updates and Delete put caller SQL fragments straight into the command
 * text.
 */
using System.Data;
using System.Data.SqlClient;

using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.PMethod.Sql;


namespace Selnotec.login.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// No state is kept between calls, so any overload may be called on its own and in any order.
    /// </summary>
    public class Addressee
    {

        #region Sqlexec
        /// <summary>
        /// 查询[分页时用该方法]
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">主键</param>
        /// <param name="Fields">查询字段</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">查询出的结果总记录</param>
        /// <returns></returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount) //分页时使用该方法
        {

            // The caller's table, key, field list, filter, sort and page go into p unchanged;
            // nothing in this class checks that IndexPage or PageSize are positive.
            Pagination_Currency p = new Pagination_Currency();
            p.TableName = TableName;
            p.Fields = Fields;
            p.PKName = PKName;
            p.sqlWhere = sqlWhere;
            p.sqlSort = sqlSort;
            p.IndexPage = IndexPage;
            p.PageSize = PageSize;
            // RecordCount goes into p before the call and is read back from p after it, so
            // whatever the paging call leaves in p.RecordCount reaches the caller through ref.
            p.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(p);
            RecordCount = p.RecordCount;
            return dt;
        }
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount) //分页时使用该方法
        {
            // Same steps as the overload above, but the table name is fixed to Addressee, so
            // callers choose only key, fields, filter, sort and page.
            Pagination_Currency p = new Pagination_Currency();
            p.TableName = "Addressee";
            p.Fields = Fields;
            p.PKName = PKName;
            p.sqlWhere = sqlWhere;
            p.sqlSort = sqlSort;
            p.IndexPage = IndexPage;
            p.PageSize = PageSize;
            p.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(p);
            RecordCount = p.RecordCount;
            return dt;
        }
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount) //分页时使用该方法
        {
            // Fills in AddresseeID as key and * as field list; Select_("UserID=3", "AddresseeID",
            // 2, 10, ref n) asks for page 2 at 10 rows a page of that filter, all columns.
            return Select_("AddresseeID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount) //分页时使用该方法
        {
            // Passes an empty filter and an empty sort, leaving both to the paging call.
            return Select_("AddresseeID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        //添加时读取数据用的方法：
        public static DataTable Select(string sqlWhere, string Sort)//添加时读取数据用的方法：
        {
            // The empty DataTable made here is replaced by the result of sqlExecute, so the caller
            // gets whatever that call returns.
            DataTable sd = new DataTable();
            string sqlstring = "SELECT * FROM Addressee";
            // An empty string means no clause: Select("UserID=3", "AddresseeID desc") runs SELECT
            // * FROM Addressee WHERE UserID=3 Order by AddresseeID desc, and Select() runs the
            // bare SELECT.
            if (sqlWhere != "")
                sqlstring += " WHERE " + sqlWhere;
            if (Sort != "")
                sqlstring += " Order by " + Sort;
            sd = new SqlConn().sqlExecute(sqlstring);
            return sd;
        }
        public static DataTable Select(string sqlWhere)//添加时读取数据用的方法：
        {
            return Select(sqlWhere, "");
        }
        public static DataTable Select() //查询
        {
            // Reads the whole table with no filter and no sort.
            return Select("", "");
        }

        public static bool Insert(Selnotec.login.DatasInfo.DataLayer.DataClasses.Addressee addressee_obj)
        {
            // The flag stays true unless sqlUpdate throws; the value sqlUpdate returns is dropped,
            // so any insert that runs without an exception reports true.
            bool success_flag = true;
            string sqlstring = "Insert Into Addressee ";
            string sqlstring_column = "";
            string sqlstring_element = "";
            // Both strings are still empty at this point, so the else branch runs and UserID is
            // always the first column and the first placeholder; it has no null test and is sent
            // whatever its value.
            if (sqlstring_column != "")
            {
                sqlstring_column += ",UserID";
                sqlstring_element += ",@UserID";
            }
            else
            {
                sqlstring_column = "UserID";
                sqlstring_element = "@UserID";
            }
            // Each string property joins the insert only when it is not null. An empty string
            // still counts and is stored as an empty value, while a null one leaves the column
            // out, so the row gets whatever the table gives omitted columns.
            if (addressee_obj.Addressee_ != null)
            {
                if (sqlstring_column != "")
                {
                    sqlstring_column += ",Addressee";
                    sqlstring_element += ",@Addressee";
                }
                else
                {
                    sqlstring_column = "Addressee";
                    sqlstring_element = "@Addressee";
                }
            }
            if (addressee_obj.Province != null)
            {
                if (sqlstring_column != "")
                {
                    sqlstring_column += ",Province";
                    sqlstring_element += ",@Province";
                }
                else
                {
                    sqlstring_column = "Province";
                    sqlstring_element = "@Province";
                }
            }
            if (addressee_obj.City != null)
            {
                if (sqlstring_column != "")
                {
                    sqlstring_column += ",City";
                    sqlstring_element += ",@City";
                }
                else
                {
                    sqlstring_column = "City";
                    sqlstring_element = "@City";
                }
            }
            if (addressee_obj.Area != null)
            {
                if (sqlstring_column != "")
                {
                    sqlstring_column += ",Area";
                    sqlstring_element += ",@Area";
                }
                else
                {
                    sqlstring_column = "Area";
                    sqlstring_element = "@Area";
                }
            }
            if (addressee_obj.Address != null)
            {
                if (sqlstring_column != "")
                {
                    sqlstring_column += ",Address";
                    sqlstring_element += ",@Address";
                }
                else
                {
                    sqlstring_column = "Address";
                    sqlstring_element = "@Address";
                }
            }
            if (addressee_obj.Postalcode != null)
            {
                if (sqlstring_column != "")
                {
                    sqlstring_column += ",Postalcode";
                    sqlstring_element += ",@Postalcode";
                }
                else
                {
                    sqlstring_column = "Postalcode";
                    sqlstring_element = "@Postalcode";
                }
            }
            if (addressee_obj.Phone != null)
            {
                if (sqlstring_column != "")
                {
                    sqlstring_column += ",Phone";
                    sqlstring_element += ",@Phone";
                }
                else
                {
                    sqlstring_column = "Phone";
                    sqlstring_element = "@Phone";
                }
            }
            if (addressee_obj.MobilePhone != null)
            {
                if (sqlstring_column != "")
                {
                    sqlstring_column += ",MobilePhone";
                    sqlstring_element += ",@MobilePhone";
                }
                else
                {
                    sqlstring_column = "MobilePhone";
                    sqlstring_element = "@MobilePhone";
                }
            }
            if (addressee_obj.Email != null)
            {
                if (sqlstring_column != "")
                {
                    sqlstring_column += ",Email";
                    sqlstring_element += ",@Email";
                }
                else
                {
                    sqlstring_column = "Email";
                    sqlstring_element = "@Email";
                }
            }
            // IM is the last optional column; the order of these blocks fixes the order of columns
            // and placeholders, and both lists grow together so the nth column always lines up
            // with the nth placeholder.
            if (addressee_obj.IM != null)
            {
                if (sqlstring_column != "")
                {
                    sqlstring_column += ",IM";
                    sqlstring_element += ",@IM";
                }
                else
                {
                    sqlstring_column = "IM";
                    sqlstring_element = "@IM";
                }
            }
            // With Addressee_ = "a", City = "b" and the rest null this gives Insert Into Addressee
            // (UserID,Addressee,City) Values (@UserID,@Addressee,@City); the double space comes
            // from the trailing space of the prefix.
            sqlstring += " (" + sqlstring_column + ")";
            sqlstring += " Values (" + sqlstring_element + ")";
            SqlCommand cmd = new SqlCommand(sqlstring);
            // ParameterElse adds @UserID and one parameter per non-null string property, with the
            // same null tests as above, so each placeholder in the Values list has its parameter;
            // a property tested in only one of the two places would leave a placeholder unbound or
            // a parameter extra.
            cmd = ParameterElse(cmd, addressee_obj);
            try
            {
                // Any exception from the statement is caught here and turned into false, so the
                // caller gets no error detail.
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                success_flag = false;
            }
            return success_flag;
        }

        /// <summary>   
        /// 插入数据（是否使用ROWLOCK）   
        /// </summary>   
        /// <returns></returns>
        public static bool Insert(Selnotec.login.DatasInfo.DataLayer.DataClasses.Addressee addressee_obj, bool isRowlock)
        {
            // Same column building as the Insert above, except that isRowlock adds the ROWLOCK
            // table hint right after the table name.
            bool success_flag = true;
            string sqlstring = "Insert Into Addressee ";
            if (isRowlock)
            {
                // With only UserID present this gives Insert Into Addressee  WITH (ROWLOCK)
                // (UserID) Values (@UserID).
                sqlstring += " WITH (ROWLOCK)";
            }
            string sqlstring_column, sqlstring_element;
            sqlstring_column = "";
            sqlstring_element = "";
            // As in the other Insert, this test is false on first use, so UserID always opens both
            // lists.
            if (sqlstring_column != "")
            {
                sqlstring_column += ",UserID";
                sqlstring_element += ",@UserID";
            }
            else
            {
                sqlstring_column = "UserID";
                sqlstring_element = "@UserID";
            }
            if (addressee_obj.Addressee_ != null)
            {
                if (sqlstring_column != "")
                {
                    sqlstring_column += ",Addressee";
                    sqlstring_element += ",@Addressee";
                }
                else
                {
                    sqlstring_column = "Addressee";
                    sqlstring_element = "@Addressee";
                }
            }
            if (addressee_obj.Province != null)
            {
                if (sqlstring_column != "")
                {
                    sqlstring_column += ",Province";
                    sqlstring_element += ",@Province";
                }
                else
                {
                    sqlstring_column = "Province";
                    sqlstring_element = "@Province";
                }
            }
            if (addressee_obj.City != null)
            {
                if (sqlstring_column != "")
                {
                    sqlstring_column += ",City";
                    sqlstring_element += ",@City";
                }
                else
                {
                    sqlstring_column = "City";
                    sqlstring_element = "@City";
                }
            }
            if (addressee_obj.Area != null)
            {
                if (sqlstring_column != "")
                {
                    sqlstring_column += ",Area";
                    sqlstring_element += ",@Area";
                }
                else
                {
                    sqlstring_column = "Area";
                    sqlstring_element = "@Area";
                }
            }
            if (addressee_obj.Address != null)
            {
                if (sqlstring_column != "")
                {
                    sqlstring_column += ",Address";
                    sqlstring_element += ",@Address";
                }
                else
                {
                    sqlstring_column = "Address";
                    sqlstring_element = "@Address";
                }
            }
            if (addressee_obj.Postalcode != null)
            {
                if (sqlstring_column != "")
                {
                    sqlstring_column += ",Postalcode";
                    sqlstring_element += ",@Postalcode";
                }
                else
                {
                    sqlstring_column = "Postalcode";
                    sqlstring_element = "@Postalcode";
                }
            }
            if (addressee_obj.Phone != null)
            {
                if (sqlstring_column != "")
                {
                    sqlstring_column += ",Phone";
                    sqlstring_element += ",@Phone";
                }
                else
                {
                    sqlstring_column = "Phone";
                    sqlstring_element = "@Phone";
                }
            }
            if (addressee_obj.MobilePhone != null)
            {
                if (sqlstring_column != "")
                {
                    sqlstring_column += ",MobilePhone";
                    sqlstring_element += ",@MobilePhone";
                }
                else
                {
                    sqlstring_column = "MobilePhone";
                    sqlstring_element = "@MobilePhone";
                }
            }
            if (addressee_obj.Email != null)
            {
                if (sqlstring_column != "")
                {
                    sqlstring_column += ",Email";
                    sqlstring_element += ",@Email";
                }
                else
                {
                    sqlstring_column = "Email";
                    sqlstring_element = "@Email";
                }
            }
            if (addressee_obj.IM != null)
            {
                if (sqlstring_column != "")
                {
                    sqlstring_column += ",IM";
                    sqlstring_element += ",@IM";
                }
                else
                {
                    sqlstring_column = "IM";
                    sqlstring_element = "@IM";
                }
            }
            sqlstring += " (" + sqlstring_column + ")";
            sqlstring += " Values (" + sqlstring_element + ")";
            SqlCommand cmd = new SqlCommand(sqlstring);
            // Parameters come from the same ParameterElse, so the hint changes only the command
            // text, not the binding.
            cmd = ParameterElse(cmd, addressee_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                // Failures become false exactly as in the Insert without the hint.
                success_flag = false;
            }
            return success_flag;
        }


        /// <summary>
        /// 更新表
        /// </summary>
        /// <returns></returns>
        public static int Update(Selnotec.login.DatasInfo.DataLayer.DataClasses.Addressee addressee_obj)
        {
            // Builds the SET list from the object and the WHERE from AddresseeID alone. Unlike
            // Insert there is no try/catch, so a failed statement throws to the caller, and the
            // int from sqlUpdate is returned as is.
            string sqlstring = "";
            string sqlstring_where = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@AddresseeID", addressee_obj.AddresseeID);
            // The type is set right after AddWithValue, so the parameter's type is fixed here
            // instead of being inferred from the value.
            cmd.Parameters["@AddresseeID"].SqlDbType = SqlDbType.Int;
            // sqlstring_where starts empty, so only the else branch runs and the key test is
            // always AddresseeID=@AddresseeID; AddresseeID itself is never in the SET list.
            if (sqlstring_where != "")
                sqlstring_where += " and AddresseeID=@AddresseeID";
            else
                sqlstring_where += "AddresseeID=@AddresseeID";
            cmd.Parameters.AddWithValue("@UserID", addressee_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            // UserID has no null test, so the stored UserID is always replaced by the object's
            // value, and the SET list is never empty.
            if (sqlstring != "")
                sqlstring += ",UserID=@UserID";
            else
                sqlstring += "UserID=@UserID";
            // A null string property leaves its stored column untouched, while an empty string
            // overwrites it with an empty value; null means keep the stored value.
            if (addressee_obj.Addressee_ != null)
            {
                cmd.Parameters.AddWithValue("@Addressee", addressee_obj.Addressee_);
                cmd.Parameters["@Addressee"].SqlDbType = SqlDbType.NVarChar;
                if (sqlstring != "")
                    sqlstring += ",Addressee=@Addressee";
                else
                    sqlstring += "Addressee=@Addressee";
            }
            if (addressee_obj.Province != null)
            {
                cmd.Parameters.AddWithValue("@Province", addressee_obj.Province);
                cmd.Parameters["@Province"].SqlDbType = SqlDbType.NVarChar;
                if (sqlstring != "")
                    sqlstring += ",Province=@Province";
                else
                    sqlstring += "Province=@Province";
            }
            if (addressee_obj.City != null)
            {
                cmd.Parameters.AddWithValue("@City", addressee_obj.City);
                cmd.Parameters["@City"].SqlDbType = SqlDbType.NVarChar;
                if (sqlstring != "")
                    sqlstring += ",City=@City";
                else
                    sqlstring += "City=@City";
            }
            if (addressee_obj.Area != null)
            {
                cmd.Parameters.AddWithValue("@Area", addressee_obj.Area);
                cmd.Parameters["@Area"].SqlDbType = SqlDbType.NVarChar;
                if (sqlstring != "")
                    sqlstring += ",Area=@Area";
                else
                    sqlstring += "Area=@Area";
            }
            if (addressee_obj.Address != null)
            {
                cmd.Parameters.AddWithValue("@Address", addressee_obj.Address);
                cmd.Parameters["@Address"].SqlDbType = SqlDbType.NVarChar;
                if (sqlstring != "")
                    sqlstring += ",Address=@Address";
                else
                    sqlstring += "Address=@Address";
            }
            if (addressee_obj.Postalcode != null)
            {
                cmd.Parameters.AddWithValue("@Postalcode", addressee_obj.Postalcode);
                cmd.Parameters["@Postalcode"].SqlDbType = SqlDbType.NVarChar;
                if (sqlstring != "")
                    sqlstring += ",Postalcode=@Postalcode";
                else
                    sqlstring += "Postalcode=@Postalcode";
            }
            if (addressee_obj.Phone != null)
            {
                cmd.Parameters.AddWithValue("@Phone", addressee_obj.Phone);
                cmd.Parameters["@Phone"].SqlDbType = SqlDbType.NVarChar;
                if (sqlstring != "")
                    sqlstring += ",Phone=@Phone";
                else
                    sqlstring += "Phone=@Phone";
            }
            if (addressee_obj.MobilePhone != null)
            {
                cmd.Parameters.AddWithValue("@MobilePhone", addressee_obj.MobilePhone);
                cmd.Parameters["@MobilePhone"].SqlDbType = SqlDbType.NVarChar;
                if (sqlstring != "")
                    sqlstring += ",MobilePhone=@MobilePhone";
                else
                    sqlstring += "MobilePhone=@MobilePhone";
            }
            if (addressee_obj.Email != null)
            {
                cmd.Parameters.AddWithValue("@Email", addressee_obj.Email);
                cmd.Parameters["@Email"].SqlDbType = SqlDbType.NVarChar;
                if (sqlstring != "")
                    sqlstring += ",Email=@Email";
                else
                    sqlstring += "Email=@Email";
            }
            // IM is the last SET item; the block order decides the order of the SET list but not
            // the binding, since parameters are matched by name.
            if (addressee_obj.IM != null)
            {
                cmd.Parameters.AddWithValue("@IM", addressee_obj.IM);
                cmd.Parameters["@IM"].SqlDbType = SqlDbType.NVarChar;
                if (sqlstring != "")
                    sqlstring += ",IM=@IM";
                else
                    sqlstring += "IM=@IM";
            }

            // With AddresseeID 7, UserID 3, City "b" and the other strings null this runs Update
            // Addressee Set UserID=@UserID,City=@City Where AddresseeID=@AddresseeID against the
            // single row whose key is 7.
            cmd.CommandText = "Update Addressee Set " + sqlstring + " Where " + sqlstring_where;
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 更新表
        /// </summary>
        /// <param name="isRowlock">ROWLOCK,解决更新时死锁的问题</param>
        /// <returns>影响的行数</returns>
        public static int Update(Selnotec.login.DatasInfo.DataLayer.DataClasses.Addressee addressee_obj, bool isRowlock)
        {
            // Same SET and WHERE building as the Update above; only the command text differs when
            // isRowlock is true.
            string sqlstring = "";
            string sqlstring_where = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@AddresseeID", addressee_obj.AddresseeID);
            cmd.Parameters["@AddresseeID"].SqlDbType = SqlDbType.Int;
            if (sqlstring_where != "")
                sqlstring_where += " and AddresseeID=@AddresseeID";
            else
                sqlstring_where += "AddresseeID=@AddresseeID";
            cmd.Parameters.AddWithValue("@UserID", addressee_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            if (sqlstring != "")
                sqlstring += ",UserID=@UserID";
            else
                sqlstring += "UserID=@UserID";
            if (addressee_obj.Addressee_ != null)
            {
                cmd.Parameters.AddWithValue("@Addressee", addressee_obj.Addressee_);
                cmd.Parameters["@Addressee"].SqlDbType = SqlDbType.NVarChar;
                if (sqlstring != "")
                    sqlstring += ",Addressee=@Addressee";
                else
                    sqlstring += "Addressee=@Addressee";
            }
            if (addressee_obj.Province != null)
            {
                cmd.Parameters.AddWithValue("@Province", addressee_obj.Province);
                cmd.Parameters["@Province"].SqlDbType = SqlDbType.NVarChar;
                if (sqlstring != "")
                    sqlstring += ",Province=@Province";
                else
                    sqlstring += "Province=@Province";
            }
            if (addressee_obj.City != null)
            {
                cmd.Parameters.AddWithValue("@City", addressee_obj.City);
                cmd.Parameters["@City"].SqlDbType = SqlDbType.NVarChar;
                if (sqlstring != "")
                    sqlstring += ",City=@City";
                else
                    sqlstring += "City=@City";
            }
            if (addressee_obj.Area != null)
            {
                cmd.Parameters.AddWithValue("@Area", addressee_obj.Area);
                cmd.Parameters["@Area"].SqlDbType = SqlDbType.NVarChar;
                if (sqlstring != "")
                    sqlstring += ",Area=@Area";
                else
                    sqlstring += "Area=@Area";
            }
            if (addressee_obj.Address != null)
            {
                cmd.Parameters.AddWithValue("@Address", addressee_obj.Address);
                cmd.Parameters["@Address"].SqlDbType = SqlDbType.NVarChar;
                if (sqlstring != "")
                    sqlstring += ",Address=@Address";
                else
                    sqlstring += "Address=@Address";
            }
            if (addressee_obj.Postalcode != null)
            {
                cmd.Parameters.AddWithValue("@Postalcode", addressee_obj.Postalcode);
                cmd.Parameters["@Postalcode"].SqlDbType = SqlDbType.NVarChar;
                if (sqlstring != "")
                    sqlstring += ",Postalcode=@Postalcode";
                else
                    sqlstring += "Postalcode=@Postalcode";
            }
            if (addressee_obj.Phone != null)
            {
                cmd.Parameters.AddWithValue("@Phone", addressee_obj.Phone);
                cmd.Parameters["@Phone"].SqlDbType = SqlDbType.NVarChar;
                if (sqlstring != "")
                    sqlstring += ",Phone=@Phone";
                else
                    sqlstring += "Phone=@Phone";
            }
            if (addressee_obj.MobilePhone != null)
            {
                cmd.Parameters.AddWithValue("@MobilePhone", addressee_obj.MobilePhone);
                cmd.Parameters["@MobilePhone"].SqlDbType = SqlDbType.NVarChar;
                if (sqlstring != "")
                    sqlstring += ",MobilePhone=@MobilePhone";
                else
                    sqlstring += "MobilePhone=@MobilePhone";
            }
            if (addressee_obj.Email != null)
            {
                cmd.Parameters.AddWithValue("@Email", addressee_obj.Email);
                cmd.Parameters["@Email"].SqlDbType = SqlDbType.NVarChar;
                if (sqlstring != "")
                    sqlstring += ",Email=@Email";
                else
                    sqlstring += "Email=@Email";
            }
            if (addressee_obj.IM != null)
            {
                cmd.Parameters.AddWithValue("@IM", addressee_obj.IM);
                cmd.Parameters["@IM"].SqlDbType = SqlDbType.NVarChar;
                if (sqlstring != "")
                    sqlstring += ",IM=@IM";
                else
                    sqlstring += "IM=@IM";
            }            
            //事务加上rowlock
            if (isRowlock)
            {
                // The hint sits between the table name and Set, as in Update Addressee
                // With(rowlock) Set UserID=@UserID Where AddresseeID=@AddresseeID when only the
                // required values are present.
                cmd.CommandText = "Update Addressee With(rowlock) Set " + sqlstring + " Where " + sqlstring_where;
            }
            else
            {
                cmd.CommandText = "Update Addressee Set " + sqlstring + " Where " + sqlstring_where;
            }
            // Errors are not caught here either, so the caller gets the exception.
            return new SqlConn().sqlUpdate(cmd);
        }

        //更新表
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are used verbatim: Update("City='b'", "AddresseeID=7") runs Update
            // Addressee Set City='b' Where AddresseeID=7, so any quoting inside them is up to the
            // caller.
            string sqlstring = "Update Addressee Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlstring);
        }
        //更新表
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // setParameters only carries parameters; its own command text is ignored.
            string sqlstring = "Update Addressee Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sqlstring);
            // Each parameter is rebuilt from its name, type, size and value rather than moved,
            // because a SqlParameter that already sits in one command's collection cannot be added
            // to another's.
            for (int m = 0; m < setParameters.Parameters.Count; m++)
            {
                cmd.Parameters.Add(setParameters.Parameters[m].ParameterName, setParameters.Parameters[m].SqlDbType, setParameters.Parameters[m].Size);
                cmd.Parameters[setParameters.Parameters[m].ParameterName].Value = setParameters.Parameters[m].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 更新表   
        /// </summary>
        /// <param name="sqlSet">set语句</param>
        /// <param name="sqlWhere">where语句</param>
        /// <param name="isRowlock">ROWLOCK</param>
        /// <returns>影响的行数</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // isRowlock only switches the prefix between Update Addressee WITH (ROWLOCK) Set and
            // Update Addressee Set; sqlSet and sqlWhere are spliced in unchanged.
            string sqlstring = "";
            if (isRowlock)
            {
                sqlstring = "Update Addressee WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlstring = "Update Addressee Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(sqlstring);
        }

        /// <summary>
        /// 更新表   
        /// </summary>
        /// <param name="isRowlock">ROWLOCK</param>
        /// <returns>影响的行数</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere,bool isRowlock)
        {
            // Combines the ROWLOCK choice of the overload above with the parameter copying of the
            // Update that takes setParameters.
            string sqlstring = "";
            if (isRowlock)
            {
                sqlstring = "Update Addressee WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlstring = "Update Addressee Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(sqlstring);
            // Same copy loop as in Update(sqlSet, setParameters, sqlWhere); every placeholder in
            // sqlSet or sqlWhere needs a copied parameter of the same name.
            for (int m = 0; m < setParameters.Parameters.Count; m++)
            {
                cmd.Parameters.Add(setParameters.Parameters[m].ParameterName, setParameters.Parameters[m].SqlDbType, setParameters.Parameters[m].Size);
                cmd.Parameters[setParameters.Parameters[m].ParameterName].Value = setParameters.Parameters[m].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 删除表  
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <returns></returns>
        public static int Delete(string sqlWhere)//删除表
        {
            // This DELETE form needs no FROM: Delete("AddresseeID=7") runs Delete Addressee Where
            // AddresseeID=7 and returns what sqlUpdate returns.
            string sqlstring = "Delete Addressee Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlstring);
        }

        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.login.DatasInfo.DataLayer.DataClasses.Addressee addressee_obj)
        {
            // UserID is added with no null test, matching the UserID column that every Insert
            // lists first.
            cmd.Parameters.AddWithValue("@UserID", addressee_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            if (addressee_obj.Addressee_ != null)
            {
                // Null properties are skipped, so AddWithValue here is always given a non-null
                // string, sent as NVarChar.
                cmd.Parameters.AddWithValue("@Addressee", addressee_obj.Addressee_);
                cmd.Parameters["@Addressee"].SqlDbType = SqlDbType.NVarChar;
            }
            if (addressee_obj.Province != null)
            {
                cmd.Parameters.AddWithValue("@Province", addressee_obj.Province);
                cmd.Parameters["@Province"].SqlDbType = SqlDbType.NVarChar;
            }
            if (addressee_obj.City != null)
            {
                cmd.Parameters.AddWithValue("@City", addressee_obj.City);
                cmd.Parameters["@City"].SqlDbType = SqlDbType.NVarChar;
            }
            if (addressee_obj.Area != null)
            {
                cmd.Parameters.AddWithValue("@Area", addressee_obj.Area);
                cmd.Parameters["@Area"].SqlDbType = SqlDbType.NVarChar;
            }
            if (addressee_obj.Address != null)
            {
                cmd.Parameters.AddWithValue("@Address", addressee_obj.Address);
                cmd.Parameters["@Address"].SqlDbType = SqlDbType.NVarChar;
            }
            if (addressee_obj.Postalcode != null)
            {
                cmd.Parameters.AddWithValue("@Postalcode", addressee_obj.Postalcode);
                cmd.Parameters["@Postalcode"].SqlDbType = SqlDbType.NVarChar;
            }
            if (addressee_obj.Phone != null)
            {
                cmd.Parameters.AddWithValue("@Phone", addressee_obj.Phone);
                cmd.Parameters["@Phone"].SqlDbType = SqlDbType.NVarChar;
            }
            if (addressee_obj.MobilePhone != null)
            {
                cmd.Parameters.AddWithValue("@MobilePhone", addressee_obj.MobilePhone);
                cmd.Parameters["@MobilePhone"].SqlDbType = SqlDbType.NVarChar;
            }
            if (addressee_obj.Email != null)
            {
                cmd.Parameters.AddWithValue("@Email", addressee_obj.Email);
                cmd.Parameters["@Email"].SqlDbType = SqlDbType.NVarChar;
            }
            // Parameters are added in the same order as the Insert columns, though binding is by
            // name, so the order is not what makes them match.
            if (addressee_obj.IM != null)
            {
                cmd.Parameters.AddWithValue("@IM", addressee_obj.IM);
                cmd.Parameters["@IM"].SqlDbType = SqlDbType.NVarChar;
            }
            return cmd;
        }
        #endregion


    }
}
