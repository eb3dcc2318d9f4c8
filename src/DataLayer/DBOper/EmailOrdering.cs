/*
 * Builds and runs SQL statements against the EmailOrdering table. The operations are paged and
 * plain selects, inserts and updates built from a DataClasses.EmailOrdering object, updates from
 * raw text fragments, and deletes. Insert builds its column and placeholder lists from the fields
 * that are set, then calls ParameterElse. ParameterElse must add parameters under the same tests,
 * so that every placeholder has a value. The object-based updates add each parameter together with
 * its SET clause and always match on ID. The Select_ overloads fill in defaults and end in the
 * full overload, and no state is kept between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;

namespace Selnotec.login.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Email图片订货的收件人信息
    /// </summary>
	public class EmailOrdering
	{

        #region 分页查询
        /// <summary>
        /// Copies every argument into a Pagination_Currency object and hands that object to
        /// Exec.Pagination_Currencys, which returns the page as a DataTable. The table, key, field
        /// list, filter and sort are passed through as raw text. The caller's RecordCount goes in
        /// with the object and is read back afterwards.
        /// </summary>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency _Pagination_Currency = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            _Pagination_Currency.TableName = TableName;
            _Pagination_Currency.Fields = Fields;
            _Pagination_Currency.PKName = PKName;
            _Pagination_Currency.sqlWhere = sqlWhere;
            _Pagination_Currency.sqlSort = sqlSort;
            _Pagination_Currency.IndexPage = IndexPage;
            _Pagination_Currency.PageSize = PageSize;
            _Pagination_Currency.RecordCount = RecordCount;
            // The paging work, including how IndexPage and PageSize pick rows, happens inside this
            // call.
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(_Pagination_Currency);
            // Read back only after the call returns, so the ref argument ends up holding whatever
            // RecordCount that call left in the object.
            RecordCount = _Pagination_Currency.RecordCount;
            return dt;
        }
        /// <summary>
        /// Fixes the table name to EmailOrdering and forwards every other argument unchanged.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("EmailOrdering", PKName, Fields, sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Uses ID as the key column and * as the field list, leaving only the filter, sort and
        /// paging to the caller.
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// No filter and no sort. For example, Select_(1, 20, ref n) reaches the full overload as
        /// Select_("EmailOrdering", "ID", "*", "", "", 1, 20, ref n).
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion

        #region 查询记录
		/// <summary>
		/// 查询所有记录
		/// </summary>
		/// <returns>DataTable</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            // The filter and the sort are appended as raw SQL text only when they are not empty.
            // For example, Select("ID>5", "AddTime desc") runs SELECT * FROM EmailOrdering WHERE
            // ID>5 Order by AddTime desc.
            string sql = "SELECT * FROM EmailOrdering";
            if (sqlWhere != "")
            {
                sql = sql + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sql = sql + " Order by " + Sort;
            }
            // The empty table created above is replaced by whatever sqlExecute returns for the
            // built text.
            dt = new SqlConn().sqlExecute(sql);
            return dt;
        }
        /// <summary>
        /// No sort, so rows come back in whatever order the database returns them.
        /// </summary>
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }
		/// <summary>
		/// Neither a filter nor a sort, so this reads every row of the table.
		/// </summary>
		public static DataTable Select()
		{
			return Select("", "");
		}
		#endregion

		#region 插入记录
		/// <summary>
		/// 插入记录
		/// </summary>
		/// <param name="emailordering_obj">EmailOrdering 数据采集对象</param>
		/// <returns>bool</returns>
		public static bool Insert(Selnotec.login.DatasInfo.DataLayer.DataClasses.EmailOrdering emailordering_obj)
		{
			// Returns true unless running the command throws. Any exception is caught and turned
			// into false, so the caller gets no error detail.
			bool Flag=true;
			string sql="Insert Into EmailOrdering ";
			// Each field that is set adds its column name to sqlField and a matching @-placeholder
			// to sqlValue, in the same order. The first field found starts both lists, and later
			// fields add a leading comma. For example, with only UserName and City set, the
			// statement ends (UserName,City) Values (@UserName,@City).
			string sqlField="";
			string sqlValue="";
							// A null string leaves the column out of the insert, while an empty
							// string is still inserted as a value.
							if(emailordering_obj.UserName!=null)
				{ 
					if(sqlField!="")
					{
						sqlField+=",UserName";
						sqlValue+=",@UserName";
					}
					else
					{
						sqlField="UserName";
						sqlValue="@UserName";
					}
				}
										if(emailordering_obj.Province!=null)
				{ 
					if(sqlField!="")
					{
						sqlField+=",Province";
						sqlValue+=",@Province";
					}
					else
					{
						sqlField="Province";
						sqlValue="@Province";
					}
				}
										if(emailordering_obj.City!=null)
				{ 
					if(sqlField!="")
					{
						sqlField+=",City";
						sqlValue+=",@City";
					}
					else
					{
						sqlField="City";
						sqlValue="@City";
					}
				}
										if(emailordering_obj.Area!=null)
				{ 
					if(sqlField!="")
					{
						sqlField+=",Area";
						sqlValue+=",@Area";
					}
					else
					{
						sqlField="Area";
						sqlValue="@Area";
					}
				}
										if(emailordering_obj.Address!=null)
				{ 
					if(sqlField!="")
					{
						sqlField+=",Address";
						sqlValue+=",@Address";
					}
					else
					{
						sqlField="Address";
						sqlValue="@Address";
					}
				}
										if(emailordering_obj.Postalcode!=null)
				{ 
					if(sqlField!="")
					{
						sqlField+=",Postalcode";
						sqlValue+=",@Postalcode";
					}
					else
					{
						sqlField="Postalcode";
						sqlValue="@Postalcode";
					}
				}
										if(emailordering_obj.Phone!=null)
				{ 
					if(sqlField!="")
					{
						sqlField+=",Phone";
						sqlValue+=",@Phone";
					}
					else
					{
						sqlField="Phone";
						sqlValue="@Phone";
					}
				}
										if(emailordering_obj.MobilePhone!=null)
				{ 
					if(sqlField!="")
					{
						sqlField+=",MobilePhone";
						sqlValue+=",@MobilePhone";
					}
					else
					{
						sqlField="MobilePhone";
						sqlValue="@MobilePhone";
					}
				}
										// AddTime is a value type, so a date comparison replaces
										// the null test. A value at or before the cutoff,
										// including default(DateTime), is left out, and the table
										// supplies the value for the omitted column.
										if(emailordering_obj.AddTime>new DateTime(1753,1,2))
				{ 
					if(sqlField!="")
					{
						sqlField+=",AddTime";
						sqlValue+=",@AddTime";
					}
					else
					{
						sqlField="AddTime";
						sqlValue="@AddTime";
					}
				}
										// If no field qualified, both lists stay empty and the
										// text becomes Insert Into EmailOrdering  () Values ().
										sql=sql+" ("+sqlField+")";
			sql=sql+" Values ("+sqlValue+")";
			SqlCommand cmd=new SqlCommand(sql);
			// ParameterElse applies the same inclusion tests as above, so each placeholder written
			// into sqlValue gets exactly one parameter. Any change to one set of tests has to be
			// mirrored in the other.
			cmd=ParameterElse(cmd,emailordering_obj);
			try
			{
				// The command is created without a connection, so it is run through
				// SqlConn.sqlUpdate.
				new SqlConn().sqlUpdate(cmd);
			}
			catch
			{
				Flag=false;
			}
			return Flag;
		}

        public static bool Insert(Selnotec.login.DatasInfo.DataLayer.DataClasses.EmailOrdering emailordering_obj, bool isRowlock)
        {
            bool Flag = true;
            string sql = "Insert Into EmailOrdering ";
            if (isRowlock)
            {
                sql += " WITH (ROWLOCK)";
            }

            string sqlField = "";
            string sqlValue = "";
            // The field tests and their order must stay identical to those in ParameterElse, which
            // binds the values below.
            if (emailordering_obj.UserName != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",UserName";
                    sqlValue += ",@UserName";
                }
                else
                {
                    sqlField = "UserName";
                    sqlValue = "@UserName";
                }
            }
            if (emailordering_obj.Province != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Province";
                    sqlValue += ",@Province";
                }
                else
                {
                    sqlField = "Province";
                    sqlValue = "@Province";
                }
            }
            if (emailordering_obj.City != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",City";
                    sqlValue += ",@City";
                }
                else
                {
                    sqlField = "City";
                    sqlValue = "@City";
                }
            }
            if (emailordering_obj.Area != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Area";
                    sqlValue += ",@Area";
                }
                else
                {
                    sqlField = "Area";
                    sqlValue = "@Area";
                }
            }
            if (emailordering_obj.Address != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Address";
                    sqlValue += ",@Address";
                }
                else
                {
                    sqlField = "Address";
                    sqlValue = "@Address";
                }
            }
            if (emailordering_obj.Postalcode != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Postalcode";
                    sqlValue += ",@Postalcode";
                }
                else
                {
                    sqlField = "Postalcode";
                    sqlValue = "@Postalcode";
                }
            }
            if (emailordering_obj.Phone != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Phone";
                    sqlValue += ",@Phone";
                }
                else
                {
                    sqlField = "Phone";
                    sqlValue = "@Phone";
                }
            }
            if (emailordering_obj.MobilePhone != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",MobilePhone";
                    sqlValue += ",@MobilePhone";
                }
                else
                {
                    sqlField = "MobilePhone";
                    sqlValue = "@MobilePhone";
                }
            }
            // Uses the same AddTime cutoff as the other Insert and as ParameterElse.
            if (emailordering_obj.AddTime > new DateTime(1753, 1, 2))
            {
                if (sqlField != "")
                {
                    sqlField += ",AddTime";
                    sqlValue += ",@AddTime";
                }
                else
                {
                    sqlField = "AddTime";
                    sqlValue = "@AddTime";
                }
            }
            sql = sql + " (" + sqlField + ")";
            sql = sql + " Values (" + sqlValue + ")";
            SqlCommand cmd = new SqlCommand(sql);
            // Parameters come from ParameterElse, so placeholders and values line up only while
            // the tests above match its tests.
            cmd = ParameterElse(cmd, emailordering_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                // Any failure during execution is reported only as false.
                Flag = false;
            }
            return Flag;
        }
		#endregion

        #region 修改记录
		/// <summary>
		/// 修改记录
		/// </summary>
		/// <param name="emailordering_obj">EmailOrdering 数据采集对象</param>
		/// <returns>int</returns>
		public static int Update(Selnotec.login.DatasInfo.DataLayer.DataClasses.EmailOrdering emailordering_obj)
		{
			// Builds an UPDATE that matches on the object's ID. Each non-null string field adds
			// its parameter and its SET clause in one step, so the text and the bindings stay
			// paired without a separate helper. Returns the value of SqlConn.sqlUpdate.
			string sqlSet="";
			string sqlWhere="";
			SqlCommand cmd=new SqlCommand();
			// ID is always bound as Int and is the only WHERE condition, so the object's ID
			// chooses the row to change. An ID that matches no row changes nothing.
			cmd.Parameters.AddWithValue("@ID", emailordering_obj.ID);
			cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
			if(sqlWhere!="")
			{
				sqlWhere+=" and ID=@ID";
			}
			else
			{
				sqlWhere+="ID=@ID";
			}
						// A null field leaves that column unchanged in the database, while an
						// empty string overwrites it with empty text.
						if(emailordering_obj.UserName!=null){
				cmd.Parameters.AddWithValue("@UserName", emailordering_obj.UserName);
				cmd.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;
					if(sqlSet!="")
					{
						sqlSet+=",UserName=@UserName";
					}
					else
					{
						sqlSet+="UserName=@UserName";
					}
				}
						if(emailordering_obj.Province!=null){
				cmd.Parameters.AddWithValue("@Province", emailordering_obj.Province);
				cmd.Parameters["@Province"].SqlDbType = SqlDbType.NVarChar;
					if(sqlSet!="")
					{
						sqlSet+=",Province=@Province";
					}
					else
					{
						sqlSet+="Province=@Province";
					}
				}
						if(emailordering_obj.City!=null){
				cmd.Parameters.AddWithValue("@City", emailordering_obj.City);
				cmd.Parameters["@City"].SqlDbType = SqlDbType.NVarChar;
					if(sqlSet!="")
					{
						sqlSet+=",City=@City";
					}
					else
					{
						sqlSet+="City=@City";
					}
				}
						if(emailordering_obj.Area!=null){
				cmd.Parameters.AddWithValue("@Area", emailordering_obj.Area);
				cmd.Parameters["@Area"].SqlDbType = SqlDbType.NVarChar;
					if(sqlSet!="")
					{
						sqlSet+=",Area=@Area";
					}
					else
					{
						sqlSet+="Area=@Area";
					}
				}
						if(emailordering_obj.Address!=null){
				cmd.Parameters.AddWithValue("@Address", emailordering_obj.Address);
				cmd.Parameters["@Address"].SqlDbType = SqlDbType.NVarChar;
					if(sqlSet!="")
					{
						sqlSet+=",Address=@Address";
					}
					else
					{
						sqlSet+="Address=@Address";
					}
				}
						if(emailordering_obj.Postalcode!=null){
				cmd.Parameters.AddWithValue("@Postalcode", emailordering_obj.Postalcode);
				cmd.Parameters["@Postalcode"].SqlDbType = SqlDbType.NVarChar;
					if(sqlSet!="")
					{
						sqlSet+=",Postalcode=@Postalcode";
					}
					else
					{
						sqlSet+="Postalcode=@Postalcode";
					}
				}
						if(emailordering_obj.Phone!=null){
				cmd.Parameters.AddWithValue("@Phone", emailordering_obj.Phone);
				cmd.Parameters["@Phone"].SqlDbType = SqlDbType.NVarChar;
					if(sqlSet!="")
					{
						sqlSet+=",Phone=@Phone";
					}
					else
					{
						sqlSet+="Phone=@Phone";
					}
				}
						if(emailordering_obj.MobilePhone!=null){
				cmd.Parameters.AddWithValue("@MobilePhone", emailordering_obj.MobilePhone);
				cmd.Parameters["@MobilePhone"].SqlDbType = SqlDbType.NVarChar;
					if(sqlSet!="")
					{
						sqlSet+=",MobilePhone=@MobilePhone";
					}
					else
					{
						sqlSet+="MobilePhone=@MobilePhone";
					}
				}
				// Unlike Insert, this has no cutoff test. AddTime is bound as DateTime and added
				// to SET on every call, whatever its value, so the stored AddTime is always
				// rewritten.
				cmd.Parameters.AddWithValue("@AddTime", emailordering_obj.AddTime);
				cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
						// Because AddTime is always appended, sqlSet is never empty when the
						// statement is built. For example, an object with only City set yields Set
						// City=@City,AddTime=@AddTime Where ID=@ID.
						if(sqlSet!="")
			{
				sqlSet+=",AddTime=@AddTime";
			}
			else
			{
				sqlSet+="AddTime=@AddTime";
			}
						cmd.CommandText="Update EmailOrdering Set "+sqlSet+" Where "+sqlWhere;
			return new SqlConn().sqlUpdate(cmd);
		}

        /// <summary>
        /// Builds SET and WHERE the same way as the overload above. isRowlock only switches the
        /// statement text to put With(rowlock) after the table name.
        /// </summary>
        public static int Update(Selnotec.login.DatasInfo.DataLayer.DataClasses.EmailOrdering emailordering_obj, bool isRowlock)
        {
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            // The row is matched on ID alone, bound as Int, exactly as in the overload above.
            cmd.Parameters.AddWithValue("@ID", emailordering_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere += " and ID=@ID";
            }
            else
            {
                sqlWhere += "ID=@ID";
            }
            if (emailordering_obj.UserName != null)
            {
                cmd.Parameters.AddWithValue("@UserName", emailordering_obj.UserName);
                cmd.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",UserName=@UserName";
                }
                else
                {
                    sqlSet += "UserName=@UserName";
                }
            }
            if (emailordering_obj.Province != null)
            {
                cmd.Parameters.AddWithValue("@Province", emailordering_obj.Province);
                cmd.Parameters["@Province"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Province=@Province";
                }
                else
                {
                    sqlSet += "Province=@Province";
                }
            }
            if (emailordering_obj.City != null)
            {
                cmd.Parameters.AddWithValue("@City", emailordering_obj.City);
                cmd.Parameters["@City"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",City=@City";
                }
                else
                {
                    sqlSet += "City=@City";
                }
            }
            if (emailordering_obj.Area != null)
            {
                cmd.Parameters.AddWithValue("@Area", emailordering_obj.Area);
                cmd.Parameters["@Area"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Area=@Area";
                }
                else
                {
                    sqlSet += "Area=@Area";
                }
            }
            if (emailordering_obj.Address != null)
            {
                cmd.Parameters.AddWithValue("@Address", emailordering_obj.Address);
                cmd.Parameters["@Address"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Address=@Address";
                }
                else
                {
                    sqlSet += "Address=@Address";
                }
            }
            if (emailordering_obj.Postalcode != null)
            {
                cmd.Parameters.AddWithValue("@Postalcode", emailordering_obj.Postalcode);
                cmd.Parameters["@Postalcode"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Postalcode=@Postalcode";
                }
                else
                {
                    sqlSet += "Postalcode=@Postalcode";
                }
            }
            if (emailordering_obj.Phone != null)
            {
                cmd.Parameters.AddWithValue("@Phone", emailordering_obj.Phone);
                cmd.Parameters["@Phone"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Phone=@Phone";
                }
                else
                {
                    sqlSet += "Phone=@Phone";
                }
            }
            if (emailordering_obj.MobilePhone != null)
            {
                cmd.Parameters.AddWithValue("@MobilePhone", emailordering_obj.MobilePhone);
                cmd.Parameters["@MobilePhone"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",MobilePhone=@MobilePhone";
                }
                else
                {
                    sqlSet += "MobilePhone=@MobilePhone";
                }
            }
            // AddTime is again bound and set on every call, with no cutoff test.
            cmd.Parameters.AddWithValue("@AddTime", emailordering_obj.AddTime);
            cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
            if (sqlSet != "")
            {
                sqlSet += ",AddTime=@AddTime";
            }
            else
            {
                sqlSet += "AddTime=@AddTime";
            }
            // The two statement texts differ only in the row-lock hint, and both share the same
            // parameters.
            if (isRowlock)
            {
                cmd.CommandText = "Update EmailOrdering With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update EmailOrdering Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
		/// <summary>
		/// 修改记录
		/// </summary>
		/// <param name="sqlSet">设置值</param>
		/// <param name="sqlWhere">条件</param>
		/// <returns>int</returns>
		public static int Update(string sqlSet,string sqlWhere)
		{
			// Both fragments are inserted verbatim, so they must be complete SQL text. No
			// parameters are attached, so any values have to appear literally in the fragments.
			// Returns the value of SqlConn.sqlUpdate.
			string sql="Update EmailOrdering Set "+sqlSet+" Where "+sqlWhere;
			return new SqlConn().sqlUpdate(sql);
		}
		/// <summary>
		/// 修改记录
		/// </summary>
		/// <param name="sqlSet">设置值</param>
		/// <param name="setParameters">Parameters参数</param>
		/// <param name="sqlWhere">条件Parameter</param>
		/// <returns>int</returns>
		public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
		{
			// The raw fragments may refer to @-names whose values are supplied through
			// setParameters. That command serves only as a container for parameters and is never
			// executed.
			string sql = "Update EmailOrdering Set "+sqlSet+" Where "+sqlWhere;
			SqlCommand cmds = new SqlCommand(sql);
            // Each parameter is recreated with the same name, type, size and value rather than
            // moved. An SqlParameter that already belongs to one command's collection cannot be
            // added to another collection, so setParameters keeps its own parameters unchanged.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
			{
				cmds.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				cmds.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			return new SqlConn().sqlUpdate(cmds);
		}

        /// <summary>
        /// Works like Update(sqlSet, sqlWhere), with an optional WITH (ROWLOCK) hint placed between
        /// the table name and Set.
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sql = "";
            if (isRowlock)
            {
                sql = "Update EmailOrdering WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update EmailOrdering Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(sql);
        }
        /// <summary>
        /// Combines the row-lock choice of Update_Row with the parameter copying of Update(sqlSet,
        /// setParameters, sqlWhere).
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sql = "";
            if (isRowlock)
            {
                sql = "Update EmailOrdering WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update EmailOrdering Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmds = new SqlCommand(sql);
            // Parameters are copied rather than moved, for the same collection-ownership reason as
            // in the overload without the lock hint.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmds.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmds.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmds);
        }

		#endregion

		#region 删除记录
		/// <summary>
		/// 删除记录
		/// </summary>
		/// <param name="sqlWhere">条件</param>
		/// <returns>int</returns>
		public static int Delete(string sqlWhere)
		{
			// The condition is appended verbatim after Where. An empty sqlWhere produces text
			// ending in "Where " with nothing after it.
			string sql="Delete EmailOrdering Where "+sqlWhere;
			return new SqlConn().sqlUpdate(sql);
		}

        /// <summary>
        /// 根据ID删除Email图片订货的收件人信息
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static int Delete(int ID)
        {
            // The table and key column names come from the DataMap.EmailOrdering members rather
            // than literals, while the ID value is passed as a parameter.
            string strSql = "DELETE FROM " + DataMap.EmailOrdering.__TableName + " WHERE " + DataMap.EmailOrdering.ID + " = @ID";

            SqlCommand sqlcomm = new SqlCommand(strSql);

            // AddWithValue infers the parameter type from the int argument, so no SqlDbType is set
            // explicitly.
            sqlcomm.Parameters.AddWithValue("@ID", ID);

            SqlConn sql = new SqlConn();
            // Returns whatever sqlUpdate returns for the delete.
            return sql.sqlUpdate(sqlcomm);
        }
		#endregion

		#region 连接Parameter
		/// <summary>
		/// 连接Parameter
		/// </summary>
		/// <param name="cmd">SqlCommand</param>
		/// <param name="emailordering_obj">EmailOrdering 数据采集对象</param>
		public static SqlCommand ParameterElse(SqlCommand cmd,Selnotec.login.DatasInfo.DataLayer.DataClasses.EmailOrdering emailordering_obj)
		{
						// Adds a parameter for each field that Insert includes, using the same
						// tests. It returns the same command it received, so callers can assign
						// the result back. Each value is added with AddWithValue and then retyped:
						// strings as NVarChar and AddTime as DateTime.
						if(emailordering_obj.UserName!=null)
			{
				cmd.Parameters.AddWithValue("@UserName", emailordering_obj.UserName);
				cmd.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;
			}
						if(emailordering_obj.Province!=null)
			{
				cmd.Parameters.AddWithValue("@Province", emailordering_obj.Province);
				cmd.Parameters["@Province"].SqlDbType = SqlDbType.NVarChar;
			}
						if(emailordering_obj.City!=null)
			{
				cmd.Parameters.AddWithValue("@City", emailordering_obj.City);
				cmd.Parameters["@City"].SqlDbType = SqlDbType.NVarChar;
			}
						if(emailordering_obj.Area!=null)
			{
				cmd.Parameters.AddWithValue("@Area", emailordering_obj.Area);
				cmd.Parameters["@Area"].SqlDbType = SqlDbType.NVarChar;
			}
						if(emailordering_obj.Address!=null)
			{
				cmd.Parameters.AddWithValue("@Address", emailordering_obj.Address);
				cmd.Parameters["@Address"].SqlDbType = SqlDbType.NVarChar;
			}
						if(emailordering_obj.Postalcode!=null)
			{
				cmd.Parameters.AddWithValue("@Postalcode", emailordering_obj.Postalcode);
				cmd.Parameters["@Postalcode"].SqlDbType = SqlDbType.NVarChar;
			}
						if(emailordering_obj.Phone!=null)
			{
				cmd.Parameters.AddWithValue("@Phone", emailordering_obj.Phone);
				cmd.Parameters["@Phone"].SqlDbType = SqlDbType.NVarChar;
			}
						if(emailordering_obj.MobilePhone!=null)
			{
				cmd.Parameters.AddWithValue("@MobilePhone", emailordering_obj.MobilePhone);
				cmd.Parameters["@MobilePhone"].SqlDbType = SqlDbType.NVarChar;
			}
						// Uses the same AddTime cutoff as both Insert overloads. If these tests
						// drifted apart, the INSERT text could name @AddTime without a bound
						// parameter, or bind one that the text never uses.
						if(emailordering_obj.AddTime>new DateTime(1753,1,2))
			{
				cmd.Parameters.AddWithValue("@AddTime", emailordering_obj.AddTime);
				cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
			}
						return cmd;
		}
		#endregion
	}
}
